/*
 * Shows a filterable grid of sales invoices, with totals for all and for selected rows, coloured
 * row states, and entry points to the invoice editor, linked documents and equalization. Setup
 * stores the date-column choice, partner list, period and invoice type, then calls LoadData.
 * LoadData builds SQL through GetQuery, fetches it, fills derived columns, sums the amounts and
 * binds the grid. When the advanced search holds a filter, it replaces all the built-in
 * conditions, so the radio panel is hidden. Every dialog that can change data ends by calling
 * LoadData with an id, which puts the cursor back on that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

// Sales Invoice

namespace ima
{
    public class dlgSalesInvoices : Repository.dlgBase
    {
        private pComponents.pPanel pnlTop;
        private pComponents.pPanel pnlTopLine;
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripDropDownButton tsbNew;
        private System.Windows.Forms.ToolStripMenuItem miNewInvoice;
        private System.Windows.Forms.ToolStripMenuItem miNewInvoiceEuro;
        private System.Windows.Forms.ToolStripMenuItem miNewOther;
        private System.Windows.Forms.ToolStripMenuItem miNewOption1;
        private System.Windows.Forms.ToolStripMenuItem miNewOption2;
        private System.Windows.Forms.ToolStripMenuItem miNewOption3;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator tssSep1;
        private System.Windows.Forms.ToolStripButton tsbCreate;
        private System.Windows.Forms.ToolStripSeparator tssSep2;
        private System.Windows.Forms.ToolStripButton tsbEqualize;
        private System.Windows.Forms.ToolStripSeparator tssSep3;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator tssSep4;
        private System.Windows.Forms.ToolStripDropDownButton tsbPrint;
        private System.Windows.Forms.ToolStripMenuItem miPrint1;
        private System.Windows.Forms.ToolStripMenuItem miPrint2;
        private System.Windows.Forms.ToolStripSeparator tssSep5;
        private System.Windows.Forms.ToolStripButton tsbLinkedDocs;
        private pComponents.pPanel pnlTopBottomLine;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 dgvInvoices;
        private ucAdvancedSearch ucSearch;
        private pComponents.pPanel pnlSpacer;
        private pComponents.pPanel pnlRadio;
        private pComponents.pRadioButton rbNotStorno;
        private pComponents.pRadioButton rbAccountingEntry;
        private pComponents.pRadioButton rbAll;
        private pComponents.pCollapsePanel cpSummary;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pPanel pnlLegendColor4;
        private pComponents.pPanel pnlLegendColor3;
        private pComponents.pLabel lblLegend3;
        private pComponents.pPanel pnlLegendColor2;
        private pComponents.pLabel lblLegend1;
        private pComponents.pPanel pnlLegendColor1;
        private pComponents.pLabel lblLegend2;
        private pComponents.pLabel lblLegend4;
        private pComponents.pLabel lblTotal1Caption;
        private pComponents.pLabel lblTotal1;
        private pComponents.pLabel lblTotal2Caption;
        private pComponents.pLabel lblTotal2;
        private pComponents.pPanel pnlLegendSeparator;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pComboBox cbInvoiceType;
        private pComponents.pCheckBox chkFilter;
        private pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pSpecialDateTimePicker dtpBegin;
        private pComponents.pLabel lblPeriod;
        private pComponents.pLabel lblFilterValue;
        private pComponents.pLabel lblFilterField;
        private pComponents.pTextBox txtSearch;
        private pComponents.pComboBox cbFilterField;
        private pComponents.pTableLayoutPanel tlpTotals;
        private pComponents.pLabel lblTotalsAllCaption;
        private pComponents.pLabel lblTotalsSelectedCaption;
        private pComponents.pLabel lblSelected1Caption;
        private pComponents.pLabel lblSelected2Caption;
        private pComponents.pLabel lblSelected1;
        private pComponents.pLabel lblSelected2;
        private pComponents.pLabel lblCurrency1;
        private pComponents.pLabel lblCurrency2;
        private pComponents.pLabel lblSelectedCurrency1;
        private pComponents.pLabel lblSelectedCurrency2;

        /// <summary>
        /// Chooses the date column GetQuery compares against the period: 0 is d_vat_tax, 1
        /// d_create_tax, 2 d_arrival_tax, 3 d_cashed_tax.
        /// </summary>
        private int filterDateType = 0;        // filter date types
        /// <summary>
        /// Comma-separated partner ids. When it is empty, no partner condition is added to the
        /// query.
        /// </summary>
        private string selectedPartners = "";        //Patners Filter
        private System.ComponentModel.IContainer components = null;

        public dlgSalesInvoices()
        {
            InitializeComponent();
            dgvInvoices.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
        }

        #region Functions

        /// <summary>
        /// filterDateType must be set before LoadData, because GetQuery reads it while building the
        /// date condition. LoadData(-1) binds the grid without moving to a particular row.
        /// </summary>
        public void Setup(int dBegin, int dEnd, string SelectedPartners, int InvType, int filterDateType)
        {
            this.filterDateType = filterDateType;
            selectedPartners = SelectedPartners;
            dtpBegin.Value = dBegin;
            dtpEnd.Value = dEnd;
            cbInvoiceType.SelectedIndex = InvType;
            LoadData(-1);
        }

        /// <summary>
        /// locateId is the d_document value to select after rebinding, or -1 to leave the position
        /// to the grid.
        /// </summary>
        private void LoadData(int locateId)
        {
            // The totals are blanked first, so a failed query leaves empty labels instead of
            // figures from the previous load.
            lblTotal1.Text = "";
            lblTotal2.Text = "";
            this.Invalidate();

            // A Result of 0 means success. Any other value goes to the log branch, and the grid
            // keeps its old rows.
            TDataSetStruct td = DatabaseUtils.DBUtils.GetDataSet(GetQuery());
            if (td.BasePackage.Result == 0)
            {
                double total1 = 0.0;
                double total2 = 0.0;
                // The totals cover every fetched row, whatever is later hidden or selected in the
                // grid.
                foreach (DataRow dr in td.dataSet.Tables[0].Rows)
                {
                    total1 += FinFunc.GetObjValDouble(dr["sum_1"], 0);
                    total2 += FinFunc.GetObjValDouble(dr["sum_2"], 0);
                    // Translate datasources
                    dr["datasource"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(dr["datasource"].ToString());
                    // c_mailing_address comes from the left join on firms in GetQuery. With no
                    // matching firm it is DBNull, whose ToString is empty, so the text column is
                    // left blank instead of showing an amount without a name.
                    if (dr["TaxIncome"] != DBNull.Value)
                    {
                        if (dr["c_mailing_address"].ToString() == "")
                            dr["TaxIncome_Str"] = "";
                        else
                            dr["TaxIncome_Str"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["TaxIncome"])) + " " + dr["c_mailing_address"].ToString();
                    }

                    if (dr["TaxAssets"] != DBNull.Value)
                    {
                        if (dr["c_mailing_address"].ToString() == "")
                            dr["TaxAssets_Str"] = "";
                        else
                            dr["TaxAssets_Str"] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr["TaxAssets"])) + " " + dr["c_mailing_address"].ToString();
                    }
                }
                lblTotal1.Text = Functions.MakeDouble(total1);
                lblTotal2.Text = Functions.MakeDouble(total2);

                // Saved column layout is applied before binding. The filter combo is filled
                // afterwards, because it needs the bound columns.
                GridFunctions.GetGridProperties(dgvInvoices, this.Name);
                dgvInvoices.Setup(td.dataSet, "d_document", GV.gv.UserData.HeadersMultiline);
                GridFunctions.PopulateFilterCombo(dgvInvoices, cbFilterField);

                // The alignment can only be set here, because these columns exist only after Setup
                // has bound the data set.
                dgvInvoices.Columns["TaxAssets_Str"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoices.Columns["TaxIncome_Str"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                // Puts the cursor back on the invoice that was just edited or refreshed.
                if (locateId != -1) dgvInvoices.Locate("d_document", locateId);
            }
            else
            {
                FileUtils.WriteInLogIMA("Chyba pri cítaní dokumentov: " + td.BasePackage.LogMessage);
            }
            bool b = dgvInvoices.Focus();
        }

        private string GetQuery()
        {
            string s1 = "";
            switch (filterDateType)
            {
                case 0:
                    {
                        s1 = "d_vat_tax";
                        break;
                    }
                case 1:
                    {
                        s1 = "d_create_tax";
                        break;
                    }
                case 2:
                    {
                        s1 = "d_arrival_tax";
                        break;
                    }
                case 3:
                    {
                        s1 = "d_cashed_tax";
                        break;
                    }
                default:
                    break;
            }

            // A non-empty advanced-search string takes the else branch. Only it is applied then,
            // with no doc type, period, invoice type or radio condition.
            String s = ucSearch.GetFilterString();
            // The language id is passed to the set-returning function. "where true" lets every
            // later clause start uniformly with "and".
            String sqlQuery = String.Format(@"select r.*, p.c_firm c_mailing_address from public.get_sales_invoices({0}) r
left join firms p on p.id_firm=r.p_deliveryaddress
where true", GV.gv.UserData.LanguageID);
            if (s == "")
            {
                string s2 = "";
                if (!String.IsNullOrEmpty(selectedPartners))
                    s2 = string.Format("and r.d_document in (select distinct m_header from m_stocks where n_partner in ({0}))", Regex.Replace(selectedPartners, @"[^0-9,\-]", ""));

                // The parenthesis opened before the date comparison stays open until the
                // invoice-type condition is appended. With type 0 and period 100 to 200 this gives
                // "and (r.d_vat_tax>=100 and r.d_vat_tax<=200)". Both ends of the range are
                // inclusive.
                sqlQuery += string.Format(@" and r.c_doc_type=101
      and (coalesce(r.c_linktype,0) & 1)=0
      and r.d_erased = 0 and r.d_is_checked=1
      {0}
      and (r.{1}>=" + dtpBegin.Value.ToString() + " and r.{1}<=" + dtpEnd.Value.ToString(), s2, s1);

                // Index 0 ("All invoices") adds nothing. Indexes 1 to 3 test the manual flags when
                // b_pv_status is 1 and the automatic flags otherwise. Index 3 keeps rows where
                // either the paid flag or the settled flag is not set.
                switch (cbInvoiceType.SelectedIndex)
                {
                    case 1:
                        sqlQuery += "  and (CASE WHEN b_pv_status = 1 THEN NOT b_payed ELSE NOT b_auto_payed END)";
                        break;

                    case 2:
                        sqlQuery += "  and (CASE WHEN b_pv_status = 1 THEN NOT i_invoice_paid = 1 ELSE NOT i_invoice_paid_auto = 1 END)";
                        break;

                    case 3:
                        sqlQuery += "  and (CASE WHEN b_pv_status = 1 THEN NOT (b_payed AND i_invoice_paid = 1) ELSE NOT (b_auto_payed AND i_invoice_paid_auto = 1) END)";
                        break;
                }

                // Closes the parenthesis opened with the date range, so the invoice-type test
                // stays grouped with it.
                sqlQuery += ")";

                // rbAll adds no condition. Only one of these two branches applies at a time,
                // because they are radio buttons.
                if (rbAccountingEntry.Checked)
                    sqlQuery += " and b_accounting_entry";

                if (rbNotStorno.Checked)
                    sqlQuery += " and not b_storno";
            }
            else
            {
                sqlQuery += " and (" + s + ")";
            }

            return sqlQuery;
        }

        #endregion Functions

        #region Events

        /// <summary>
        /// Draws marker icons in the row header (column -1), and a centred icon in the linked_docs
        /// column.
        /// </summary>
        private void dgvInvoices_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex == -1) && (e.RowIndex > -1))
                {
                    // Only rows with c_number "1" get icons. The choice mirrors the colour rule in
                    // dgvInvoices_pBeforeCellPainting: a non-zero c_comment_dispatch gives the
                    // linked icon, differing dispatch and storno values give changed, and equal
                    // ones give unchanged. Keep the two in step.
                    if (dgvInvoices.Rows[e.RowIndex].Cells["c_number"].Value.ToString() == "1")
                    {
                        global::Utils.gf.DrawUserImage(12, 12, GridStyles.DocumentImage, e, 25);

                        if (Convert.ToDouble(dgvInvoices.Rows[e.RowIndex].Cells["c_comment_dispatch"].Value) != 0)
                            global::Utils.gf.DrawUserImage(12, 12, GridStyles.LinkedImage, e, 40);
                        else
                        {
                            if (dgvInvoices.Rows[e.RowIndex].Cells["c_comment_dispatch"].Value.ToString() != dgvInvoices.Rows[e.RowIndex].Cells["c_comment_storno"].Value.ToString())
                                global::Utils.gf.DrawUserImage(12, 12, GridStyles.ChangedImage, e, 40);
                            else
                                global::Utils.gf.DrawUserImage(12, 12, GridStyles.UnchangedImage, e, 40);
                        }
                    }
                }

                if (e.ColumnIndex == dgvInvoices.Columns["linked_docs"].Index && e.RowIndex > -1)
                {
                    try
                    {
                        if (Convert.ToInt32(dgvInvoices.Rows[e.RowIndex].Cells["linked_docs"].Value) > 0)
                        {
                            // Centres the image in the cell; for example, a cell 60 wide and an
                            // image 16 wide give an x offset of 22.
                            int x = Convert.ToInt32(e.CellBounds.Width / 2.0f - Properties.Resources.Document_Web_short.Width / 2.0f);
                            int y = Convert.ToInt32(e.CellBounds.Height / 2.0f - Properties.Resources.Document_Web_short.Height / 2.0f);
                            e.Graphics.DrawImage(Properties.Resources.Document_Web_short, e.CellBounds.X + x, e.CellBounds.Y + y, Properties.Resources.Document_Web_short.Width, Properties.Resources.Document_Web_short.Height);
                            // Handled suppresses the default painting, so the count is replaced by
                            // the icon. Cells with a count of 0 still paint normally.
                            e.Handled = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        private void dgvInvoices_pBeforeCellPainting(object sender, int columnIndex, int rowIndex, DataGridViewRow row)
        {
            // The colour is reset to white for every cell first. Otherwise a row that matches no
            // branch would keep the previous row's colour.
            dgvInvoices.SpecialBackColor = Color.White;

            try
            {
                if (row.Cells["c_number"].Value.ToString() == "1")
                {
                    if (Convert.ToDouble(row.Cells["c_comment_dispatch"].Value) != 0)
                        dgvInvoices.SpecialBackColor = GridStyles.MarkedDocColor; //marked
                    else
                    {
                        if (row.Cells["c_comment_dispatch"].Value.ToString() != row.Cells["c_comment_storno"].Value.ToString())
                            dgvInvoices.SpecialBackColor = Color.Lavender;
                        else
                            dgvInvoices.SpecialBackColor = GridStyles.EmptyDocColor; //empty
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One handler for editing and for the new-invoice items. The sender decides the flags
        /// passed to the editor's Setup.
        /// </summary>
        private void OpenInvoice_Click(object sender, EventArgs e)
        {
            dlgSalesInvoiceSimple sis = new dlgSalesInvoiceSimple();

            try
            {
                // SyncGrid is switched off while the editor is open. The finally block restores it
                // and disposes the editor on every path.
                SyncGrid = false;
                int id = -1;

                bool newd = true;
                bool openI = false;
                if (sender == miNewInvoice || sender == miNewInvoiceEuro) openI = true;


                bool opt = false;
                if (sender == miNewOption2 || sender == miNewOption3) opt = true;

                Boolean b_eurotax = false;
                int result;
                String c = "SalesInvoice";

                // For an edit, the flags come from the current row: a non-null b_correction sets
                // b_eurotax, d_erased "1" sets opt, and b_linker_doc "1" sets openI.
                if (sender == tsbEdit)
                {
                    id = dgvInvoices.CurrentID;
                    openI = false;
                    b_eurotax = dgvInvoices.MyCurrentRow.Cells["b_correction"].Value != DBNull.Value;
                    if (dgvInvoices.MyCurrentRow.Cells["d_erased"].Value.ToString() == "1")
                        opt = true;

                    if (dgvInvoices.MyCurrentRow.Cells["b_linker_doc"].Value.ToString() == "1")
                        openI = true;
                }

                result = sis.Setup(id, newd, openI, b_eurotax, opt, c);

                // 0 means the editor is ready. After it closes, the grid reloads and locates the
                // editor's recID. -2 shows a "cannot be opened" message, and any other code shows
                // the insert error.
                if (result == 0)
                {
                    DialogResult dr = sis.ShowDialog();
                    LoadData(sis.recID);
                }
                else
                {
                    if (result == -2)
                    {
                        DialogResult d1 = gf.pMessage("Invoice cannot be opened.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("An error occurred while opening the invoice.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                FileUtils.WriteInLogIMA("cSalesInvoices2.OpenInvoice_Click > Error > " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                sis.Dispose();
            }
        }

        private void dgvInvoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Needs edit rights and a data cell. Header row and header column clicks are ignored.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == dgvInvoices.Columns["linked_docs"].Index)
                {
                    if (dgvInvoices.CurrentID == -1) return;

                    dlgUploadedDocs udo = new dlgUploadedDocs();
                    // The linked-documents viewer opens with CanChange false here. The toolbar
                    // button opens it with its default setting.
                    udo.CanChange = false;

                    udo.Setup("d_outcome", dgvInvoices.CurrentID);
                    DialogResult dr = udo.ShowDialog();
                    udo.Dispose();

                    LoadData(dgvInvoices.CurrentID);
                }
                else
                    OpenInvoice_Click(tsbEdit, null);
            }
        }

        private void tsbEqualize_Click(object sender, EventArgs e)
        {
            dlgEqualizatorDocs dlg = new dlgEqualizatorDocs();
            // Reloads only when the equalization dialog reports a change, keeping the current row
            // selected.
            dlg.Setup(Int32.MinValue, dgvInvoices.CurrentID);
            DialogResult dr = dlg.ShowDialog();
            if (dlg.DataHasChanged) LoadData(dgvInvoices.CurrentID);
            dlg.Dispose();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(dgvInvoices.CurrentID);
        }

        private void tsbLinkedDocs_Click(object sender, EventArgs e)
        {
            // A CurrentID of -1 means no row is current, so there is no document to attach to.
            if (dgvInvoices.CurrentID == -1) return;

            dlgUploadedDocs udo = new dlgUploadedDocs();
            udo.Setup("d_outcome", dgvInvoices.CurrentID);
            DialogResult dr = udo.ShowDialog();
            udo.Dispose();

            LoadData(dgvInvoices.CurrentID);
        }

        private void dlgSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the form name, the same key LoadData reads through
            // GetGridProperties.
            GridFunctions.SaveGridProperties(dgvInvoices, this.Name);
        }

        private void dgvInvoices_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(dgvInvoices, this.Name);
        }

        /// <summary>
        /// Wired to CheckedChanged on rbAll and rbAccountingEntry and to Click on rbNotStorno. Each
        /// change rebuilds the query from the new radio state.
        /// </summary>
        private void rbFilter_Changed(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void dlgSalesInvoices_Load(object sender, EventArgs e)
        {
            // The currency labels are overwritten with the main currency, replacing the designer
            // text.
            cpSummary.Collapsed = GV.gv.UserData.CollapsePanels;

            ucSearch.Collapse();
            ucSearch.Setup("d_document");

            lblCurrency1.Text = GV.gv.MainCurrency;
            lblCurrency2.Text = GV.gv.MainCurrency;
            lblSelectedCurrency1.Text = GV.gv.MainCurrency;
            lblSelectedCurrency2.Text = GV.gv.MainCurrency;
        }

        private void ucSearch_FilterChanged(object sender, int fieldCount, int filterCount)
        {
            // The radios are shown only when the advanced search has no conditions, because
            // GetQuery ignores them otherwise.
            pnlRadio.Visible = filterCount == 0;
        }

        /// <summary>
        /// Walks every grid row and adds up only the selected ones. With nothing selected, both
        /// labels show zero.
        /// </summary>
        private void dgvInvoices_SelectionChanged(object sender, EventArgs e)
        {
            double total1 = 0.0;
            double total2 = 0.0;

            foreach (DataGridViewRow dr in dgvInvoices.Rows)
            {
                if (dr.Selected)
                {
                    total1 += FinFunc.GetObjValDouble(dr.Cells["sum_1"].Value, 0);
                    total2 += FinFunc.GetObjValDouble(dr.Cells["sum_2"].Value, 0);
                }
            }
            lblSelected1.Text = Functions.MakeDouble(total1);
            lblSelected2.Text = Functions.MakeDouble(total2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Events

        #region Designer

        /// <summary>
        /// Builds the layout. The New, Delete, Create and Print items and the filter panel start
        /// hidden. The grid is read-only with full-row selection, and only Edit, Equalization,
        /// Refresh and Linked documents have click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesInvoices));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new pComponents.pPanel();
            this.pnlTopLine = new pComponents.pPanel();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.miNewInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.miNewInvoiceEuro = new System.Windows.Forms.ToolStripMenuItem();
            this.miNewOther = new System.Windows.Forms.ToolStripMenuItem();
            this.miNewOption1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miNewOption2 = new System.Windows.Forms.ToolStripMenuItem();
            this.miNewOption3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tssSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCreate = new System.Windows.Forms.ToolStripButton();
            this.tssSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEqualize = new System.Windows.Forms.ToolStripButton();
            this.tssSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tssSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.miPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLinkedDocs = new System.Windows.Forms.ToolStripButton();
            this.pnlTopBottomLine = new pComponents.pPanel();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.dgvInvoices = new pComponents.pDBGridViewSpecial_Ima2();
            this.ucSearch = new ucAdvancedSearch();
            this.cpSummary = new pComponents.pCollapsePanel();
            this.tlpTotals = new pComponents.pTableLayoutPanel();
            this.lblTotalsAllCaption = new pComponents.pLabel();
            this.lblTotalsSelectedCaption = new pComponents.pLabel();
            this.lblTotal1Caption = new pComponents.pLabel();
            this.lblTotal1 = new pComponents.pLabel();
            this.lblTotal2 = new pComponents.pLabel();
            this.lblTotal2Caption = new pComponents.pLabel();
            this.lblSelected1Caption = new pComponents.pLabel();
            this.lblSelected2Caption = new pComponents.pLabel();
            this.lblSelected1 = new pComponents.pLabel();
            this.lblSelected2 = new pComponents.pLabel();
            this.lblCurrency1 = new pComponents.pLabel();
            this.lblCurrency2 = new pComponents.pLabel();
            this.lblSelectedCurrency1 = new pComponents.pLabel();
            this.lblSelectedCurrency2 = new pComponents.pLabel();
            this.tlpLegend = new pComponents.pTableLayoutPanel();
            this.pnlLegendColor2 = new pComponents.pPanel();
            this.lblLegend1 = new pComponents.pLabel();
            this.pnlLegendColor1 = new pComponents.pPanel();
            this.lblLegend2 = new pComponents.pLabel();
            this.pnlLegendSeparator = new pComponents.pPanel();
            this.lblLegend3 = new pComponents.pLabel();
            this.pnlLegendColor3 = new pComponents.pPanel();
            this.lblLegend4 = new pComponents.pLabel();
            this.pnlLegendColor4 = new pComponents.pPanel();
            this.pnlRadio = new pComponents.pPanel();
            this.rbNotStorno = new pComponents.pRadioButton();
            this.rbAccountingEntry = new pComponents.pRadioButton();
            this.rbAll = new pComponents.pRadioButton();
            this.pnlSpacer = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.cbInvoiceType = new pComponents.pComboBox();
            this.chkFilter = new pComponents.pCheckBox();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.lblPeriod = new pComponents.pLabel();
            this.lblFilterValue = new pComponents.pLabel();
            this.lblFilterField = new pComponents.pLabel();
            this.txtSearch = new pComponents.pTextBox();
            this.cbFilterField = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoices)).BeginInit();
            this.cpSummary.SuspendLayout();
            this.tlpTotals.SuspendLayout();
            this.tlpLegend.SuspendLayout();
            this.pnlRadio.SuspendLayout();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 681);
            this.pPanel1.Size = new System.Drawing.Size(1208, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Properties.Resources.check2;
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(1008, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "grid_menu_0.png");
            this.imlGridMenu.Images.SetKeyName(1, "grid_menu_1.png");
            this.imlGridMenu.Images.SetKeyName(2, "grid_menu_2.png");
            this.imlGridMenu.Images.SetKeyName(3, "grid_menu_3.png");
            this.imlGridMenu.Images.SetKeyName(4, "grid_menu_4.png");
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.Add(this.pnlTopLine);
            this.pnlTop.Controls.Add(this.tsMain);
            this.pnlTop.Controls.Add(this.pnlTopBottomLine);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.DarkBlue;
            this.pnlTop.GradientStartColor = System.Drawing.Color.Blue;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1208, 33);
            this.pnlTop.TabIndex = 20;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackColor = System.Drawing.Color.DarkGray;
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTopLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTopLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTopLine.Location = new System.Drawing.Point(0, 31);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1208, 1);
            this.pnlTopLine.TabIndex = 5;
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.tssSep1,
            this.tsbCreate,
            this.tssSep2,
            this.tsbEqualize,
            this.tssSep3,
            this.tsbRefresh,
            this.tssSep4,
            this.tsbPrint,
            this.tssSep5,
            this.tsbLinkedDocs});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(1208, 31);
            this.tsMain.TabIndex = 4;
            this.tsMain.Text = "tsMain";
            // 
            // tsbNew
            // 
            this.tsbNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNewInvoice,
            this.miNewInvoiceEuro,
            this.miNewOther,
            this.miNewOption1,
            this.miNewOption2,
            this.miNewOption3});
            this.tsbNew.Image = (System.Drawing.Image)resources.GetObject("tsbNew.Image");
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(60, 20);
            this.tsbNew.Text = "New";
            this.tsbNew.Visible = false;
            // 
            // miNewInvoice
            // 
            this.miNewInvoice.Image = Properties.Resources.Edit_Text_Document_Add;
            this.miNewInvoice.Name = "miNewInvoice";
            this.miNewInvoice.Size = new System.Drawing.Size(224, 22);
            this.miNewInvoice.Text = "New invoice";
            // 
            // miNewInvoiceEuro
            // 
            this.miNewInvoiceEuro.Image = Properties.Resources.Edit_Text_Document_Add_euro;
            this.miNewInvoiceEuro.Name = "miNewInvoiceEuro";
            this.miNewInvoiceEuro.Size = new System.Drawing.Size(224, 22);
            this.miNewInvoiceEuro.Text = "New invoice (EUR)";
            // 
            // miNewOther
            // 
            this.miNewOther.Image = (System.Drawing.Image)resources.GetObject("miNewOther.Image");
            this.miNewOther.Name = "miNewOther";
            this.miNewOther.Size = new System.Drawing.Size(224, 22);
            this.miNewOther.Text = "New";
            // 
            // miNewOption1
            // 
            this.miNewOption1.Image = Properties.Resources.document_add_euro;
            this.miNewOption1.Name = "miNewOption1";
            this.miNewOption1.Size = new System.Drawing.Size(224, 22);
            this.miNewOption1.Text = "New invoice - option 1";
            // 
            // miNewOption2
            // 
            this.miNewOption2.Name = "miNewOption2";
            this.miNewOption2.Size = new System.Drawing.Size(224, 22);
            this.miNewOption2.Text = "New invoice - option 2";
            // 
            // miNewOption3
            // 
            this.miNewOption3.Name = "miNewOption3";
            this.miNewOption3.Size = new System.Drawing.Size(224, 22);
            this.miNewOption3.Text = "New invoice - option 3";
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = (System.Drawing.Image)resources.GetObject("tsbEdit.Image");
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(67, 20);
            this.tsbEdit.Text = "Edit";
            this.tsbEdit.Click += new System.EventHandler(this.OpenInvoice_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = Properties.Resources.document_delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(80, 20);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Visible = false;
            // 
            // tssSep1
            // 
            this.tssSep1.Name = "tssSep1";
            this.tssSep1.Size = new System.Drawing.Size(6, 23);
            this.tssSep1.Visible = false;
            // 
            // tsbCreate
            // 
            this.tsbCreate.Image = Properties.Resources.document_new;
            this.tsbCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreate.Name = "tsbCreate";
            this.tsbCreate.Size = new System.Drawing.Size(55, 20);
            this.tsbCreate.Text = "Create";
            this.tsbCreate.Visible = false;
            // 
            // tssSep2
            // 
            this.tssSep2.Name = "tssSep2";
            this.tssSep2.Size = new System.Drawing.Size(6, 23);
            this.tssSep2.Visible = false;
            // 
            // tsbEqualize
            // 
            this.tsbEqualize.Image = Properties.Resources.Table_Entry_Security_Check;
            this.tsbEqualize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEqualize.Name = "tsbEqualize";
            this.tsbEqualize.Size = new System.Drawing.Size(119, 20);
            this.tsbEqualize.Text = "Equalization";
            this.tsbEqualize.Click += new System.EventHandler(this.tsbEqualize_Click);
            // 
            // tssSep3
            // 
            this.tssSep3.Name = "tssSep3";
            this.tssSep3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tssSep4
            // 
            this.tssSep4.Name = "tssSep4";
            this.tssSep4.Size = new System.Drawing.Size(6, 23);
            this.tssSep4.Visible = false;
            // 
            // tsbPrint
            // 
            this.tsbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPrint1,
            this.miPrint2});
            this.tsbPrint.Image = Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(81, 20);
            this.tsbPrint.Text = "Print";
            this.tsbPrint.Visible = false;
            // 
            // miPrint1
            // 
            this.miPrint1.Name = "miPrint1";
            this.miPrint1.Size = new System.Drawing.Size(112, 22);
            this.miPrint1.Text = "Print";
            // 
            // miPrint2
            // 
            this.miPrint2.Name = "miPrint2";
            this.miPrint2.Size = new System.Drawing.Size(112, 22);
            this.miPrint2.Text = "Preview";
            // 
            // tssSep5
            // 
            this.tssSep5.Name = "tssSep5";
            this.tssSep5.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbLinkedDocs
            // 
            this.tsbLinkedDocs.Image = Properties.Resources.Document_Web;
            this.tsbLinkedDocs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLinkedDocs.Name = "tsbLinkedDocs";
            this.tsbLinkedDocs.Size = new System.Drawing.Size(101, 20);
            this.tsbLinkedDocs.Text = "Linked documents";
            this.tsbLinkedDocs.Click += new System.EventHandler(this.tsbLinkedDocs_Click);
            // 
            // pnlTopBottomLine
            // 
            this.pnlTopBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTopBottomLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTopBottomLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTopBottomLine.Location = new System.Drawing.Point(0, 32);
            this.pnlTopBottomLine.Name = "pnlTopBottomLine";
            this.pnlTopBottomLine.Size = new System.Drawing.Size(1208, 1);
            this.pnlTopBottomLine.TabIndex = 3;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Controls.Add(this.cpSummary);
            this.pnlMain.Controls.Add(this.pnlRadio);
            this.pnlMain.Controls.Add(this.pnlSpacer);
            this.pnlMain.Controls.Add(this.cpFilter);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 32);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1208, 648);
            this.pnlMain.TabIndex = 21;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.dgvInvoices);
            this.pnlGrid.Controls.Add(this.ucSearch);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(5, 123);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlGrid.Size = new System.Drawing.Size(1198, 425);
            this.pnlGrid.TabIndex = 10;
            // 
            // dgvInvoices
            // 
            this.dgvInvoices.AllowUserToAddRows = false;
            this.dgvInvoices.AllowUserToDeleteRows = false;
            this.dgvInvoices.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvoices.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInvoices.DefaultCellStyle = defaultCellStyle;
            this.dgvInvoices.DisplayBlobRectangle = true;
            this.dgvInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInvoices.GridSettings = this.grsWhite;
            this.dgvInvoices.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("dgvInvoices.HiddenFields");
            this.dgvInvoices.HideFieldsSetAsHidden = true;
            this.dgvInvoices.Language = null;
            this.dgvInvoices.Location = new System.Drawing.Point(0, 0);
            this.dgvInvoices.MenuImageList = null;
            this.dgvInvoices.Name = "dgvInvoices";
            this.dgvInvoices.NoOrderFields = null;
            this.dgvInvoices.OrderingColumnDiffColor = false;
            this.dgvInvoices.ReadOnly = true;
            this.dgvInvoices.RowHeadersWidth = 55;
            this.dgvInvoices.RowTemplate.Height = 17;
            this.dgvInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInvoices.ShowChecks = false;
            this.dgvInvoices.ShowColProp = true;
            this.dgvInvoices.ShowExport = true;
            this.dgvInvoices.ShowZeros = false;
            this.dgvInvoices.Size = new System.Drawing.Size(784, 420);
            this.dgvInvoices.TabIndex = 6;
            this.dgvInvoices.WrapTitle = false;
            this.dgvInvoices.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.dgvInvoices_pBeforeCellPainting);
            this.dgvInvoices.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgvInvoices_pOnPropChangeClick);
            this.dgvInvoices.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoices_CellDoubleClick);
            this.dgvInvoices.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvInvoices_CellPainting);
            this.dgvInvoices.SelectionChanged += new System.EventHandler(this.dgvInvoices_SelectionChanged);
            // 
            // ucSearch
            // 
            this.ucSearch.AutoSize = true;
            this.ucSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucSearch.IsCollapsed = false;
            this.ucSearch.Location = new System.Drawing.Point(784, 0);
            this.ucSearch.Name = "ucSearch";
            this.ucSearch.Size = new System.Drawing.Size(414, 420);
            this.ucSearch.TabIndex = 7;
            this.ucSearch.FilterChanged += new TFilterChanged(this.ucSearch_FilterChanged);
            // 
            // cpSummary
            // 
            this.cpSummary.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpSummary.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpSummary.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpSummary.Controls.Add(this.tlpTotals);
            this.cpSummary.Controls.Add(this.tlpLegend);
            this.cpSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpSummary.FullHeight = 95;
            this.cpSummary.FullWidth = 200;
            this.cpSummary.Int1 = 0;
            this.cpSummary.Int2 = 0;
            this.cpSummary.Int3 = 0;
            this.cpSummary.Int4 = 0;
            this.cpSummary.Location = new System.Drawing.Point(5, 548);
            this.cpSummary.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpSummary.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpSummary.Name = "cpSummary";
            this.cpSummary.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpSummary.Size = new System.Drawing.Size(1198, 95);
            this.cpSummary.Str1 = null;
            this.cpSummary.Str2 = null;
            this.cpSummary.Str3 = null;
            this.cpSummary.Str4 = null;
            this.cpSummary.TabIndex = 12;
            this.cpSummary.Title = "Summary";
            this.cpSummary.TitleAntiAlias = false;
            this.cpSummary.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cpSummary.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.cpSummary.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpSummary.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tlpTotals
            // 
            this.tlpTotals.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpTotals.ColumnCount = 6;
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTotals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 512F));
            this.tlpTotals.Controls.Add(this.lblTotalsAllCaption, 0, 0);
            this.tlpTotals.Controls.Add(this.lblTotalsSelectedCaption, 3, 0);
            this.tlpTotals.Controls.Add(this.lblTotal1Caption, 0, 1);
            this.tlpTotals.Controls.Add(this.lblTotal1, 1, 1);
            this.tlpTotals.Controls.Add(this.lblTotal2, 1, 2);
            this.tlpTotals.Controls.Add(this.lblTotal2Caption, 0, 2);
            this.tlpTotals.Controls.Add(this.lblSelected1Caption, 3, 1);
            this.tlpTotals.Controls.Add(this.lblSelected2Caption, 3, 2);
            this.tlpTotals.Controls.Add(this.lblSelected1, 4, 1);
            this.tlpTotals.Controls.Add(this.lblSelected2, 4, 2);
            this.tlpTotals.Controls.Add(this.lblCurrency1, 2, 1);
            this.tlpTotals.Controls.Add(this.lblCurrency2, 2, 2);
            this.tlpTotals.Controls.Add(this.lblSelectedCurrency1, 5, 1);
            this.tlpTotals.Controls.Add(this.lblSelectedCurrency2, 5, 2);
            this.tlpTotals.Location = new System.Drawing.Point(428, 29);
            this.tlpTotals.Name = "tlpTotals";
            this.tlpTotals.RowCount = 3;
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTotals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpTotals.Size = new System.Drawing.Size(757, 59);
            this.tlpTotals.TabIndex = 21;
            // 
            // lblTotalsAllCaption
            // 
            this.lblTotalsAllCaption.AutoSize = true;
            this.tlpTotals.SetColumnSpan(this.lblTotalsAllCaption, 2);
            this.lblTotalsAllCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalsAllCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalsAllCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTotalsAllCaption.Int1 = 0;
            this.lblTotalsAllCaption.Location = new System.Drawing.Point(3, 0);
            this.lblTotalsAllCaption.Name = "lblTotalsAllCaption";
            this.lblTotalsAllCaption.pText1 = "";
            this.lblTotalsAllCaption.pText2 = "";
            this.lblTotalsAllCaption.pText3 = "";
            this.lblTotalsAllCaption.Size = new System.Drawing.Size(158, 19);
            this.lblTotalsAllCaption.TabIndex = 0;
            this.lblTotalsAllCaption.Text = "All invoices";
            this.lblTotalsAllCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalsAllCaption.UseCompatibleTextRendering = true;
            // 
            // lblTotalsSelectedCaption
            // 
            this.lblTotalsSelectedCaption.AutoSize = true;
            this.tlpTotals.SetColumnSpan(this.lblTotalsSelectedCaption, 2);
            this.lblTotalsSelectedCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalsSelectedCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalsSelectedCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTotalsSelectedCaption.Int1 = 0;
            this.lblTotalsSelectedCaption.Location = new System.Drawing.Point(227, 0);
            this.lblTotalsSelectedCaption.Name = "lblTotalsSelectedCaption";
            this.lblTotalsSelectedCaption.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblTotalsSelectedCaption.pText1 = "";
            this.lblTotalsSelectedCaption.pText2 = "";
            this.lblTotalsSelectedCaption.pText3 = "";
            this.lblTotalsSelectedCaption.Size = new System.Drawing.Size(176, 19);
            this.lblTotalsSelectedCaption.TabIndex = 1;
            this.lblTotalsSelectedCaption.Text = "Selected invoices";
            this.lblTotalsSelectedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalsSelectedCaption.UseCompatibleTextRendering = true;
            // 
            // lblTotal1Caption
            // 
            this.lblTotal1Caption.AutoSize = true;
            this.lblTotal1Caption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotal1Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal1Caption.Int1 = 0;
            this.lblTotal1Caption.Location = new System.Drawing.Point(3, 19);
            this.lblTotal1Caption.Name = "lblTotal1Caption";
            this.lblTotal1Caption.pText1 = "";
            this.lblTotal1Caption.pText2 = "";
            this.lblTotal1Caption.pText3 = "";
            this.lblTotal1Caption.Size = new System.Drawing.Size(94, 19);
            this.lblTotal1Caption.TabIndex = 22;
            this.lblTotal1Caption.Text = "Amount:";
            this.lblTotal1Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal1Caption.UseCompatibleTextRendering = true;
            // 
            // lblTotal1
            // 
            this.lblTotal1.AutoSize = true;
            this.lblTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotal1.Int1 = 0;
            this.lblTotal1.Location = new System.Drawing.Point(103, 19);
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.pText1 = "";
            this.lblTotal1.pText2 = "";
            this.lblTotal1.pText3 = "";
            this.lblTotal1.Size = new System.Drawing.Size(58, 19);
            this.lblTotal1.TabIndex = 23;
            this.lblTotal1.Text = "0";
            this.lblTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal1.UseCompatibleTextRendering = true;
            // 
            // lblTotal2
            // 
            this.lblTotal2.AutoSize = true;
            this.lblTotal2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotal2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotal2.Int1 = 0;
            this.lblTotal2.Location = new System.Drawing.Point(103, 38);
            this.lblTotal2.Name = "lblTotal2";
            this.lblTotal2.pText1 = "";
            this.lblTotal2.pText2 = "";
            this.lblTotal2.pText3 = "";
            this.lblTotal2.Size = new System.Drawing.Size(58, 21);
            this.lblTotal2.TabIndex = 25;
            this.lblTotal2.Text = "0";
            this.lblTotal2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal2.UseCompatibleTextRendering = true;
            // 
            // lblTotal2Caption
            // 
            this.lblTotal2Caption.AutoSize = true;
            this.lblTotal2Caption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotal2Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal2Caption.Int1 = 0;
            this.lblTotal2Caption.Location = new System.Drawing.Point(3, 38);
            this.lblTotal2Caption.Name = "lblTotal2Caption";
            this.lblTotal2Caption.pText1 = "";
            this.lblTotal2Caption.pText2 = "";
            this.lblTotal2Caption.pText3 = "";
            this.lblTotal2Caption.Size = new System.Drawing.Size(94, 21);
            this.lblTotal2Caption.TabIndex = 24;
            this.lblTotal2Caption.Text = "Amount with VAT:";
            this.lblTotal2Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal2Caption.UseCompatibleTextRendering = true;
            // 
            // lblSelected1Caption
            // 
            this.lblSelected1Caption.AutoSize = true;
            this.lblSelected1Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelected1Caption.Int1 = 0;
            this.lblSelected1Caption.Location = new System.Drawing.Point(227, 19);
            this.lblSelected1Caption.Name = "lblSelected1Caption";
            this.lblSelected1Caption.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblSelected1Caption.pText1 = "";
            this.lblSelected1Caption.pText2 = "";
            this.lblSelected1Caption.pText3 = "";
            this.lblSelected1Caption.Size = new System.Drawing.Size(109, 19);
            this.lblSelected1Caption.TabIndex = 26;
            this.lblSelected1Caption.Text = "Amount:";
            this.lblSelected1Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelected1Caption.UseCompatibleTextRendering = true;
            // 
            // lblSelected2Caption
            // 
            this.lblSelected2Caption.AutoSize = true;
            this.lblSelected2Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelected2Caption.Int1 = 0;
            this.lblSelected2Caption.Location = new System.Drawing.Point(227, 38);
            this.lblSelected2Caption.Name = "lblSelected2Caption";
            this.lblSelected2Caption.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblSelected2Caption.pText1 = "";
            this.lblSelected2Caption.pText2 = "";
            this.lblSelected2Caption.pText3 = "";
            this.lblSelected2Caption.Size = new System.Drawing.Size(109, 21);
            this.lblSelected2Caption.TabIndex = 27;
            this.lblSelected2Caption.Text = "Amount with VAT:";
            this.lblSelected2Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelected2Caption.UseCompatibleTextRendering = true;
            // 
            // lblSelected1
            // 
            this.lblSelected1.AutoSize = true;
            this.lblSelected1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelected1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSelected1.Int1 = 0;
            this.lblSelected1.Location = new System.Drawing.Point(342, 19);
            this.lblSelected1.Name = "lblSelected1";
            this.lblSelected1.pText1 = "";
            this.lblSelected1.pText2 = "";
            this.lblSelected1.pText3 = "";
            this.lblSelected1.Size = new System.Drawing.Size(61, 19);
            this.lblSelected1.TabIndex = 28;
            this.lblSelected1.Text = "0";
            this.lblSelected1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSelected1.UseCompatibleTextRendering = true;
            // 
            // lblSelected2
            // 
            this.lblSelected2.AutoSize = true;
            this.lblSelected2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelected2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSelected2.Int1 = 0;
            this.lblSelected2.Location = new System.Drawing.Point(342, 38);
            this.lblSelected2.Name = "lblSelected2";
            this.lblSelected2.pText1 = "";
            this.lblSelected2.pText2 = "";
            this.lblSelected2.pText3 = "";
            this.lblSelected2.Size = new System.Drawing.Size(61, 21);
            this.lblSelected2.TabIndex = 29;
            this.lblSelected2.Text = "0";
            this.lblSelected2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSelected2.UseCompatibleTextRendering = true;
            // 
            // lblCurrency1
            // 
            this.lblCurrency1.AutoSize = true;
            this.lblCurrency1.Int1 = 0;
            this.lblCurrency1.Location = new System.Drawing.Point(167, 19);
            this.lblCurrency1.Name = "lblCurrency1";
            this.lblCurrency1.pText1 = "";
            this.lblCurrency1.pText2 = "";
            this.lblCurrency1.pText3 = "";
            this.lblCurrency1.Size = new System.Drawing.Size(54, 19);
            this.lblCurrency1.TabIndex = 30;
            this.lblCurrency1.Text = "EUR";
            this.lblCurrency1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency1.UseCompatibleTextRendering = true;
            // 
            // lblCurrency2
            // 
            this.lblCurrency2.AutoSize = true;
            this.lblCurrency2.Int1 = 0;
            this.lblCurrency2.Location = new System.Drawing.Point(167, 38);
            this.lblCurrency2.Name = "lblCurrency2";
            this.lblCurrency2.pText1 = "";
            this.lblCurrency2.pText2 = "";
            this.lblCurrency2.pText3 = "";
            this.lblCurrency2.Size = new System.Drawing.Size(54, 19);
            this.lblCurrency2.TabIndex = 31;
            this.lblCurrency2.Text = "EUR ";
            this.lblCurrency2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency2.UseCompatibleTextRendering = true;
            // 
            // lblSelectedCurrency1
            // 
            this.lblSelectedCurrency1.AutoSize = true;
            this.lblSelectedCurrency1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedCurrency1.Int1 = 0;
            this.lblSelectedCurrency1.Location = new System.Drawing.Point(409, 19);
            this.lblSelectedCurrency1.Name = "lblSelectedCurrency1";
            this.lblSelectedCurrency1.pText1 = "";
            this.lblSelectedCurrency1.pText2 = "";
            this.lblSelectedCurrency1.pText3 = "";
            this.lblSelectedCurrency1.Size = new System.Drawing.Size(506, 19);
            this.lblSelectedCurrency1.TabIndex = 32;
            this.lblSelectedCurrency1.Text = "EUR";
            this.lblSelectedCurrency1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelectedCurrency1.UseCompatibleTextRendering = true;
            // 
            // lblSelectedCurrency2
            // 
            this.lblSelectedCurrency2.AutoSize = true;
            this.lblSelectedCurrency2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedCurrency2.Int1 = 0;
            this.lblSelectedCurrency2.Location = new System.Drawing.Point(409, 38);
            this.lblSelectedCurrency2.Name = "lblSelectedCurrency2";
            this.lblSelectedCurrency2.pText1 = "";
            this.lblSelectedCurrency2.pText2 = "";
            this.lblSelectedCurrency2.pText3 = "";
            this.lblSelectedCurrency2.Size = new System.Drawing.Size(506, 21);
            this.lblSelectedCurrency2.TabIndex = 33;
            this.lblSelectedCurrency2.Text = "EUR ";
            this.lblSelectedCurrency2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelectedCurrency2.UseCompatibleTextRendering = true;
            // 
            // tlpLegend
            // 
            this.tlpLegend.ColumnCount = 13;
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLegend.Controls.Add(this.pnlLegendColor2, 3, 0);
            this.tlpLegend.Controls.Add(this.lblLegend1, 0, 0);
            this.tlpLegend.Controls.Add(this.pnlLegendColor1, 1, 0);
            this.tlpLegend.Controls.Add(this.lblLegend2, 2, 0);
            this.tlpLegend.Controls.Add(this.pnlLegendSeparator, 8, 0);
            this.tlpLegend.Controls.Add(this.lblLegend3, 0, 1);
            this.tlpLegend.Controls.Add(this.pnlLegendColor3, 1, 1);
            this.tlpLegend.Controls.Add(this.lblLegend4, 2, 1);
            this.tlpLegend.Controls.Add(this.pnlLegendColor4, 3, 1);
            this.tlpLegend.Location = new System.Drawing.Point(5, 29);
            this.tlpLegend.Name = "tlpLegend";
            this.tlpLegend.RowCount = 2;
            this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLegend.Size = new System.Drawing.Size(417, 51);
            this.tlpLegend.TabIndex = 20;
            // 
            // pnlLegendColor2
            // 
            this.pnlLegendColor2.BackColor = System.Drawing.Color.FromArgb(213, 213, 247);
            this.pnlLegendColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendColor2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLegendColor2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLegendColor2.Location = new System.Drawing.Point(248, 3);
            this.pnlLegendColor2.Name = "pnlLegendColor2";
            this.pnlLegendColor2.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendColor2.TabIndex = 20;
            // 
            // lblLegend1
            // 
            this.lblLegend1.AutoSize = true;
            this.lblLegend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegend1.Int1 = 0;
            this.lblLegend1.Location = new System.Drawing.Point(3, 0);
            this.lblLegend1.Name = "lblLegend1";
            this.lblLegend1.pText1 = "";
            this.lblLegend1.pText2 = "";
            this.lblLegend1.pText3 = "";
            this.lblLegend1.Size = new System.Drawing.Size(86, 25);
            this.lblLegend1.TabIndex = 17;
            this.lblLegend1.Text = "Legend:";
            this.lblLegend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegend1.UseCompatibleTextRendering = true;
            // 
            // pnlLegendColor1
            // 
            this.pnlLegendColor1.BackColor = System.Drawing.Color.MistyRose;
            this.pnlLegendColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendColor1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLegendColor1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLegendColor1.Location = new System.Drawing.Point(95, 3);
            this.pnlLegendColor1.Name = "pnlLegendColor1";
            this.pnlLegendColor1.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendColor1.TabIndex = 16;
            // 
            // lblLegend2
            // 
            this.lblLegend2.AutoSize = true;
            this.lblLegend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegend2.Int1 = 0;
            this.lblLegend2.Location = new System.Drawing.Point(115, 0);
            this.lblLegend2.Name = "lblLegend2";
            this.lblLegend2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblLegend2.pText1 = "";
            this.lblLegend2.pText2 = "";
            this.lblLegend2.pText3 = "";
            this.lblLegend2.Size = new System.Drawing.Size(127, 25);
            this.lblLegend2.TabIndex = 18;
            this.lblLegend2.Text = "Marked";
            this.lblLegend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegend2.UseCompatibleTextRendering = true;
            // 
            // pnlLegendSeparator
            // 
            this.pnlLegendSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.pnlLegendSeparator.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLegendSeparator.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLegendSeparator.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLegendSeparator.Location = new System.Drawing.Point(281, 3);
            this.pnlLegendSeparator.Name = "pnlLegendSeparator";
            this.pnlLegendSeparator.Size = new System.Drawing.Size(1, 19);
            this.pnlLegendSeparator.TabIndex = 26;
            // 
            // lblLegend3
            // 
            this.lblLegend3.AutoSize = true;
            this.lblLegend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegend3.Int1 = 0;
            this.lblLegend3.Location = new System.Drawing.Point(3, 25);
            this.lblLegend3.Name = "lblLegend3";
            this.lblLegend3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblLegend3.pText1 = "";
            this.lblLegend3.pText2 = "";
            this.lblLegend3.pText3 = "";
            this.lblLegend3.Size = new System.Drawing.Size(86, 26);
            this.lblLegend3.TabIndex = 11;
            this.lblLegend3.Text = "Modified";
            this.lblLegend3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegend3.UseCompatibleTextRendering = true;
            // 
            // pnlLegendColor3
            // 
            this.pnlLegendColor3.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlLegendColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendColor3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLegendColor3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLegendColor3.Location = new System.Drawing.Point(95, 28);
            this.pnlLegendColor3.Name = "pnlLegendColor3";
            this.pnlLegendColor3.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendColor3.TabIndex = 10;
            // 
            // lblLegend4
            // 
            this.lblLegend4.AutoSize = true;
            this.lblLegend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegend4.Int1 = 0;
            this.lblLegend4.Location = new System.Drawing.Point(115, 25);
            this.lblLegend4.Name = "lblLegend4";
            this.lblLegend4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblLegend4.pText1 = "";
            this.lblLegend4.pText2 = "";
            this.lblLegend4.pText3 = "";
            this.lblLegend4.Size = new System.Drawing.Size(127, 26);
            this.lblLegend4.TabIndex = 19;
            this.lblLegend4.Text = "Complete";
            this.lblLegend4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLegend4.UseCompatibleTextRendering = true;
            // 
            // pnlLegendColor4
            // 
            this.pnlLegendColor4.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
            this.pnlLegendColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendColor4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLegendColor4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLegendColor4.Location = new System.Drawing.Point(248, 28);
            this.pnlLegendColor4.Name = "pnlLegendColor4";
            this.pnlLegendColor4.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendColor4.TabIndex = 21;
            // 
            // pnlRadio
            // 
            this.pnlRadio.Controls.Add(this.rbNotStorno);
            this.pnlRadio.Controls.Add(this.rbAccountingEntry);
            this.pnlRadio.Controls.Add(this.rbAll);
            this.pnlRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRadio.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlRadio.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlRadio.Location = new System.Drawing.Point(5, 89);
            this.pnlRadio.Name = "pnlRadio";
            this.pnlRadio.Size = new System.Drawing.Size(1198, 34);
            this.pnlRadio.TabIndex = 11;
            // 
            // rbNotStorno
            // 
            this.rbNotStorno.Location = new System.Drawing.Point(437, 6);
            this.rbNotStorno.Name = "rbNotStorno";
            this.rbNotStorno.Size = new System.Drawing.Size(209, 24);
            this.rbNotStorno.TabIndex = 2;
            this.rbNotStorno.Text = "Without cancelled";
            this.rbNotStorno.UseVisualStyleBackColor = true;
            this.rbNotStorno.Click += new System.EventHandler(this.rbFilter_Changed);
            // 
            // rbAccountingEntry
            // 
            this.rbAccountingEntry.Location = new System.Drawing.Point(222, 6);
            this.rbAccountingEntry.Name = "rbAccountingEntry";
            this.rbAccountingEntry.Size = new System.Drawing.Size(209, 24);
            this.rbAccountingEntry.TabIndex = 1;
            this.rbAccountingEntry.Text = "Posted only";
            this.rbAccountingEntry.UseVisualStyleBackColor = true;
            this.rbAccountingEntry.CheckedChanged += new System.EventHandler(this.rbFilter_Changed);
            // 
            // rbAll
            // 
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(7, 6);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(209, 24);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "All";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbFilter_Changed);
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpacer.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlSpacer.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlSpacer.Location = new System.Drawing.Point(5, 84);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(1198, 5);
            this.pnlSpacer.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Controls.Add(this.cbInvoiceType);
            this.cpFilter.Controls.Add(this.chkFilter);
            this.cpFilter.Controls.Add(this.dtpEnd);
            this.cpFilter.Controls.Add(this.dtpBegin);
            this.cpFilter.Controls.Add(this.lblPeriod);
            this.cpFilter.Controls.Add(this.lblFilterValue);
            this.cpFilter.Controls.Add(this.lblFilterField);
            this.cpFilter.Controls.Add(this.txtSearch);
            this.cpFilter.Controls.Add(this.cbFilterField);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 79;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(5, 5);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpFilter.Size = new System.Drawing.Size(1198, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "Filter";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.cpFilter.Visible = false;
            // 
            // cbInvoiceType
            // 
            this.cbInvoiceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbInvoiceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInvoiceType.FormattingEnabled = true;
            this.cbInvoiceType.Items.AddRange(new object[] {
            "All invoices",
            "Unpaid invoices",
            "Unsettled invoices",
            "Unpaid or unsettled invoices"});
            this.cbInvoiceType.Location = new System.Drawing.Point(299, 49);
            this.cbInvoiceType.Name = "cbInvoiceType";
            this.cbInvoiceType.Size = new System.Drawing.Size(192, 22);
            this.cbInvoiceType.TabIndex = 27;
            this.cbInvoiceType.TranslateIt = true;
            // 
            // chkFilter
            // 
            this.chkFilter.Location = new System.Drawing.Point(299, 28);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(561, 18);
            this.chkFilter.TabIndex = 25;
            this.chkFilter.Text = "Filter";
            this.chkFilter.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(153, 49);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(140, 25);
            this.dtpEnd.TabIndex = 23;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(7, 49);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(140, 25);
            this.dtpBegin.TabIndex = 24;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Int1 = 0;
            this.lblPeriod.Location = new System.Drawing.Point(7, 29);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.pText1 = "";
            this.lblPeriod.pText2 = "";
            this.lblPeriod.pText3 = "";
            this.lblPeriod.Size = new System.Drawing.Size(286, 17);
            this.lblPeriod.TabIndex = 22;
            this.lblPeriod.Text = "Period";
            this.lblPeriod.UseCompatibleTextRendering = true;
            // 
            // lblFilterValue
            // 
            this.lblFilterValue.Int1 = 0;
            this.lblFilterValue.Location = new System.Drawing.Point(761, 29);
            this.lblFilterValue.Name = "lblFilterValue";
            this.lblFilterValue.pText1 = "";
            this.lblFilterValue.pText2 = "";
            this.lblFilterValue.pText3 = "";
            this.lblFilterValue.Size = new System.Drawing.Size(172, 17);
            this.lblFilterValue.TabIndex = 17;
            this.lblFilterValue.Text = "Value";
            this.lblFilterValue.UseCompatibleTextRendering = true;
            this.lblFilterValue.Visible = false;
            // 
            // lblFilterField
            // 
            this.lblFilterField.Int1 = 0;
            this.lblFilterField.Location = new System.Drawing.Point(583, 29);
            this.lblFilterField.Name = "lblFilterField";
            this.lblFilterField.pText1 = "";
            this.lblFilterField.pText2 = "";
            this.lblFilterField.pText3 = "";
            this.lblFilterField.Size = new System.Drawing.Size(172, 17);
            this.lblFilterField.TabIndex = 16;
            this.lblFilterField.Text = "Field";
            this.lblFilterField.UseCompatibleTextRendering = true;
            this.lblFilterField.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.DefaultValue = double.NaN;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Location = new System.Drawing.Point(701, 49);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.pColor = System.Drawing.Color.White;
            this.txtSearch.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtSearch.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtSearch.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.pText1 = "";
            this.txtSearch.pText2 = "";
            this.txtSearch.pText3 = "";
            this.txtSearch.pType = TEditType.etText;
            this.txtSearch.Size = new System.Drawing.Size(172, 22);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.Value = "";
            // 
            // cbFilterField
            // 
            this.cbFilterField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFilterField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilterField.FormattingEnabled = true;
            this.cbFilterField.Location = new System.Drawing.Point(523, 49);
            this.cbFilterField.Name = "cbFilterField";
            this.cbFilterField.Size = new System.Drawing.Size(172, 22);
            this.cbFilterField.TabIndex = 14;
            this.cbFilterField.TranslateIt = true;
            // 
            // dlgSalesInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1208, 717);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSalesInvoices";
            this.SaveSettings = true;
            this.Text = "Sales invoices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSalesInvoices_FormClosing);
            this.Load += new System.EventHandler(this.dlgSalesInvoices_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoices)).EndInit();
            this.cpSummary.ResumeLayout(false);
            this.tlpTotals.ResumeLayout(false);
            this.tlpTotals.PerformLayout();
            this.tlpLegend.ResumeLayout(false);
            this.tlpLegend.PerformLayout();
            this.pnlRadio.ResumeLayout(false);
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
