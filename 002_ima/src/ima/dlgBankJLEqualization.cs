/*
 * Loads document and packing rows for one partner and currency from the database into a read-only
 * grid, lets the user narrow them with date, amount and text filters, and returns the chosen row's
 * partner through PartnerID with DialogResult OK. The caller calls Setup first; it stores the
 * partner, currency, line posting type, equalization type and the header and packing IDs, then
 * runs RefreshData. On Load, GotoSelectedDoc moves to the row matching the stored IDs, so Setup
 * must run before the form is shown. RefreshData re-runs the query when chbDay changes. The
 * refresh button or F2 builds a filter for grd.SetFilter, and every selection change recomputes
 * the sums shown in the bottom panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using pComponents;
using ima;
using Utils;

namespace ima
{
    public class dlgBankJLEqualization : Repository.dlgBase
    {
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel9;
        private pComponents.pPanel pPanel12;
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pPanel pPanel13;
        private pComponents.pMenuStrip mnuTop;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuOrderAndShow;
        private pComponents.pToolStrip pToolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pTableLayoutPanel pTableLayoutPanel5;
        private pComponents.pPanel pnlLegendGreen;
        private pComponents.pLabel pLabel5;
        private pComponents.pPanel pPanel2;
        private pComponents.pLabel pLabel6;
        private pComponents.pCollapsePanel pCollapsePanel2;
        private pComponents.pTextBox pTextBox1;
        private pComponents.pTextBox pTextBox3;
        private pComponents.pTextBox pTextBox2;
        private pComponents.pRadioButton rbLocal;
        private pComponents.pRadioButton rbForeign;
        private pComponents.pLabel pLabel8;
        private pComponents.pCheckBox chbDay;
        private pComponents.pSpecialDateTimePicker dtpdTo;
        private pComponents.pSpecialDateTimePicker dtpFrom;
        private pComponents.pComboBox cmbOrderBy;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel9;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel11;
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel14;
        private pComponents.pTextBox pTextBox5;
        private pComponents.pLabel pLabel15;
        private pComponents.pTextBox pTextBox4;
        private pComponents.pLabel pLabel16;
        /// <summary>
        /// Partner filter passed to RefreshData: above 0 filters by partner ID, and -2 keeps only
        /// rows with a null vendor. After a successful OK it is overwritten with the chosen row's
        /// des_PartnerID.
        /// </summary>
        public int PartnerID = -1;
        public string MainDocType = "";
        /// <summary>
        /// Currency filter in RefreshData: -2 applies no currency condition, -1 keeps null
        /// currencies, and any other value must equal des_CurrencyID/srp_CurrencyID.
        /// </summary>
        public int CurrencyID = -1;
        public string SelectedDocNo = "";
        /// <summary>
        /// String forms of the caller's header and packing IDs, empty when none was given;
        /// GotoSelectedDoc compares rows against them and RefreshData splices them into the query
        /// text.
        /// </summary>
        private string SelectedHeaderID = "";
        private string SelectedPackingID = "";
        public string SelectedDocVendorInvoiceNo = "";
        public string PostingGr = "";
        /// <summary>
        /// Kept so chbDay_CheckedChanged can repeat the query with the value Setup received; 7 and
        /// 11 choose their own query composition.
        /// </summary>
        private int SelectedLinePostingType = -1;
        /// <summary>
        /// eqtCash picks a different query composition in RefreshData than every other type.
        /// </summary>
        private Defs.LocalDef.EqType SelectedEqType = Defs.LocalDef.EqType.eqtBank;
        public double amDebit = double.MinValue;
        public double amCredit = double.MinValue;
        public double amDebit_LCY = double.MinValue;
        public double amCredit_LCY = double.MinValue;
        /// <summary>
        /// Only Dispose touches this container, and only when it is non-null; InitializeComponent
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgBankJLEqualization()
        {
            // Must come first so grd and pToolStrip4 exist before the language object is attached
            // and the toolstrip is translated.
            InitializeComponent();

            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip4);

        }

        /// <summary>
        /// Always returns 0. The ID objects are converted with ToString inside try blocks, so a
        /// null argument throws there and leaves the ID as an empty string instead of failing the
        /// call.
        /// </summary>
        public int Setup(int partnerID, int currencyID, int LinePostingType, object SHID, object PHID, Defs.LocalDef.EqType eqType)
        {
            SelectedEqType = eqType;
            RollBackOnClosed = false;
            SelectedLinePostingType = LinePostingType;
            try
            {
                SelectedHeaderID = SHID.ToString();
            }
            catch
            {
                SelectedHeaderID = "";
            }
            try
            {
                SelectedPackingID = PHID.ToString();
            }
            catch
            {
                SelectedPackingID = "";
            }

            PartnerID = partnerID;
            CurrencyID = currencyID;
            // Fills the grid now, before the form is shown, so Load's GotoSelectedDoc has rows to
            // search.
            RefreshData(PartnerID, LinePostingType);
            bool b = grd.Focus();
            return 0;
        }

        private void GotoSelectedDoc()
        {

            // With neither ID given there is nothing to locate and the grid keeps its default
            // position.
            if (SelectedHeaderID == "" && SelectedPackingID == "")
            {
                return;
            }

            try
            {
                int shID = -1;
                int myPackingID = -1;
                // Scans rows in grid order and stops at the first row whose header ID or packing
                // ID matches. A header match is tested first within each row. Cells that do not
                // read as ints become -1, and the != -1 checks stop a stored "-1" from matching
                // them.
                foreach(DataGridViewRow r in grd.Rows)
                {
                    shID = FinFunc.GetObjValInt(r.Cells["des_SGIHeaderID"].Value, -1);
                    myPackingID = FinFunc.GetObjValInt(r.Cells["des_SGIPackingID"].Value, -1);
                    if (shID.ToString() == SelectedHeaderID && shID != -1)
                    {
                        grd.Locate("des_SGIHeaderID", SelectedHeaderID);
                        return;
                    }
                    else if (myPackingID.ToString() == SelectedPackingID && myPackingID != -1)
                    {
                        grd.Locate("des_SGIPackingID", SelectedPackingID);
                        return;
                    }
                }
            }
            catch
            {
                return;
            }

        }

        /// <summary>
        /// searchID is the partner filter and searchLine the line posting type. It builds
        /// where-fragments for the documents query (des_ columns) and the packing query (srp_
        /// columns), combines them by checkbox, equalization type and line type, runs the query and
        /// rebinds the grid.
        /// </summary>
        private void RefreshData(int searchID, int searchLine)
        {
            string whereText = "";
            string whereForPacking = "";
            if (searchID > 0)
            {
                whereText = " AND des_PartnerID = " + searchID;
                whereForPacking = " AND srp_PartnerID = " + searchID;
            }

            if (searchID == -2)
            {
                whereText = " AND des_VendorID is null ";
                whereForPacking = " AND srp_VendorID is null ";
            }


            // The currency condition starts with "and" when a partner or vendor condition already
            // exists and with "where" otherwise. For example, searchID 5 and CurrencyID 3 give "
            // AND des_PartnerID = 5 and des_CurrencyID = 3", while searchID 0 and CurrencyID -1
            // give " where des_CurrencyID is null ".
            if (CurrencyID != -2)
            {
                if (CurrencyID == -1)
                {
                    if (whereForPacking != "")
                    {
                        whereText += " and des_CurrencyID is null ";
                        whereForPacking += " and srp_CurrencyID is null ";
                    }
                    else
                    {
                        whereText += " where des_CurrencyID is null ";
                        whereForPacking += " where srp_CurrencyID is null ";
                    }
                }
                else
                {
                    if (whereForPacking != "")
                    {
                        whereText += " and des_CurrencyID = " + CurrencyID;
                        whereForPacking += " and srp_CurrencyID = " + CurrencyID;
                    }
                    else
                    {
                        whereText += " where des_CurrencyID = " + CurrencyID;
                        whereForPacking += " where srp_CurrencyID = " + CurrencyID;
                    }
                }
            }

            string docsConnector = "";
            string packingConnector = "";
            // A fragment that opened its own where clause needs " and " before the ID conditions
            // appended later. In the second example above docsConnector becomes " and "; in the
            // first it stays empty.
            if (whereText.Contains("where"))
            {
                docsConnector = " and ";
            }
            if (whereForPacking.Contains("where"))
            {
                packingConnector = " and ";
            }

            // Both queries receive their where-fragment and the user's language ID as format
            // arguments.
            string docsSql = string.Format("", whereText, GV.gv.UserData.LanguageID);
            string packingSql = string.Format("", whereForPacking, GV.gv.UserData.LanguageID);
            string sqlTxt = "";

            // With chbDay checked and a non-cash type the two formatted queries are joined without
            // connectors or IDs. In every other case the connectors are appended and the selected
            // header and packing IDs are spliced in, in a form chosen by cash type and by line
            // type 7 or 11.
            if (chbDay.Checked)
            {
                if (SelectedEqType != Defs.LocalDef.EqType.eqtCash)
                {
                    sqlTxt = docsSql + "" + packingSql + "";
                }
                else
                {
                    docsSql += docsConnector;
                    packingSql += packingConnector;
                    if (searchLine == 7 || searchLine == 11)
                    {
                        sqlTxt = docsSql + "" + SelectedHeaderID + "" + packingSql + "" + SelectedPackingID + "";
                    }
                    else
                    {
                        sqlTxt = docsSql + "" + SelectedHeaderID + "" + packingSql + "" + SelectedPackingID + "";
                    }
                }
            }
            else
            {
                docsSql += docsConnector;
                packingSql += packingConnector;
                if (SelectedEqType != Defs.LocalDef.EqType.eqtCash)
                {
                    if (searchLine == 7 || searchLine == 11)
                    {
                        sqlTxt = docsSql + "" + SelectedHeaderID + "" + packingSql + "" + SelectedPackingID + "";
                    }
                    else
                    {
                        sqlTxt = docsSql + "" + SelectedHeaderID + "" + packingSql + "" + SelectedPackingID + "";
                    }
                }
                else
                {
                    if (searchLine == 7 || searchLine == 11)
                    {
                        sqlTxt = docsSql + "" + SelectedHeaderID + "" + packingSql + "" + SelectedPackingID + "";
                    }
                    else
                    {
                        sqlTxt = docsSql + "" + SelectedHeaderID + "" + packingSql + "" + SelectedPackingID + "";
                    }
                }
            }

            Utils.Definitions.TDataSetStruct dStruct = DatabaseUtils.DBUtils.GetDataSet(sqlTxt);

            // Document numbers and partner names are passed through the translator before binding.
            // A Tartozik_LCY value that reads as 0 is blanked so the grid shows an empty cell.
            foreach (DataRow dr in dStruct.dataSet.Tables[0].Rows)
            {
                dr["des_DocNo"] = pLanguageClass.lngMain.TranslateOneValue(dr["des_DocNo"].ToString());
                dr["des_PartnerName"] = pLanguageClass.lngMain.TranslateOneValue(dr["des_PartnerName"].ToString());
                if ((FinFunc.GetObjValDecimal(dr["Tartozik_LCY"], 0) == 0))
                {
                    dr["Tartozik_LCY"] = "";
                }
            }

            GridFunctions.GetGridProperties(grd, Name);
            grd.Setup(dStruct.dataSet, "des_PostingDate", GV.gv.UserData.HeadersMultiline);
            grd.InitialOrdering(grd.Columns["des_PostingDate"], pCommon.TOrderType.asc);
            // OK is enabled only when the query returned at least one row.
            btnOK.Enabled = grd.Rows.Count > 0;
        }

        private void dlgBankJLEqualization_Load(object sender, EventArgs e)
        {
            // Clears two of the sum labels that grd_SelectionChanged later fills, sets the default
            // ordering choice used by btnRefresh_Click, and starts with the sums panel collapsed.
            pLabel4.Text = "";
            pLabel9.Text = "";
            cmbOrderBy.SelectedIndex = 0;
            pCollapsePanel1.Collapsed = true;
            GotoSelectedDoc();
            bool b = grd.Focus();
        }

        private void chbDay_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData(PartnerID, SelectedLinePostingType);
        }

        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Acts only on row-header cells (column -1) of real rows. A row with both IDs gets
                // both icons drawn in turn. A null cell value throws on ToString, and the empty
                // catch then skips the icons for that cell.
                if (((e.ColumnIndex == -1) && (e.RowIndex > -1)))
                {
                    if (grd.Rows[e.RowIndex].Cells["des_SGIPackingID"].Value.ToString() != "")
                    {
                        gf.DrawUserImage(12, 12, TInternalImages.imgPacking, e, 25);
                    }
                    if (grd.Rows[e.RowIndex].Cells["des_SGIHeaderID"].Value.ToString() != "")
                    {
                        gf.DrawUserImage(12, 12, TInternalImages.imgShipping, e, 25);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // More than one selected row shows a warning and keeps the dialog open. With none
            // selected nothing happens. With exactly one, the partner ID is read from
            // grd.MyCurrentRow (-1 if unreadable) and setting DialogResult closes the modal
            // dialog.
            if (grd.SelectedRows.Count > 1)
            {
                gf.pMessage("Csak egy bels\u0151 ilyen m\u0171k\u00f6dik egyszerre", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            if (grd.SelectedRows.Count > 0)
            {
                PartnerID = FinFunc.GetObjValInt(grd.MyCurrentRow.Cells["des_PartnerID"].Value, -1);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string filterStr = "";
            // Index 1 of the ordering combo passes the posting-date column name into both date
            // format strings; index 0 leaves it empty.
            if (cmbOrderBy.SelectedIndex == 1)
            {
                filterStr = "des_PostingDate";
            }

            string dateFromFilter = "";
            // The pickers start at -1 in InitializeComponent, so a date condition is added only
            // after the user sets a value above 0.
            if (dtpFrom.Value > 0)
            {
                dateFromFilter = string.Format("", dtpFrom.Value, filterStr);
            }

            string dateToFilter = "";
            if (dtpdTo.Value > 0)
            {
                dateToFilter = string.Format("", dtpdTo.Value, filterStr);
            }

            string amountFilter = "";
            // The radio buttons share one panel, so only one amount branch runs. Local mode builds
            // a condition from either or both of pTextBox3 and pTextBox1 and picks the format by
            // which boxes are filled.
            if (rbForeign.Checked && pTextBox2.Text != "")
            {
                amountFilter = "" + FinFunc.GetObjValDecimal(pTextBox2.Text, 0, false);
            }
            if (rbLocal.Checked && (pTextBox3.Text != "" || pTextBox1.Text != ""))
            {
                if (pTextBox3.Text != "" && pTextBox1.Text != "")
                {
                    amountFilter = string.Format("", FinFunc.GetObjValDecimal(pTextBox3.Text, 0, false), FinFunc.GetObjValDecimal(pTextBox1.Text, 0, false));
                }
                else if (pTextBox3.Text != "")
                {
                    amountFilter = string.Format("", FinFunc.GetObjValDecimal(pTextBox3.Text, 0, false));
                }
                else
                {
                    amountFilter = string.Format("", FinFunc.GetObjValDecimal(pTextBox1.Text, 0, false));
                }
            }

            // Conditions are joined with " and " in a fixed order: from-date, to-date, amount,
            // then the two text boxes.
            string val = dateFromFilter;
            if (dateToFilter != "")
            {
                if (val != "")
                {
                    val = val + " and " + dateToFilter;
                }
                else
                {
                    val = dateToFilter;
                }
            }

            // The current culture's decimal separator is replaced with a point in the amount expression.
            amountFilter = amountFilter.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            // Under a culture with a comma separator, an amount typed as 1234,5 reaches this point
            // as 1234.5.
            if (amountFilter != "")
            {
                if (val != "")
                {
                    val = val + " and " + amountFilter;
                }
                else
                {
                    val = amountFilter;
                }
            }

            if (pTextBox5.Text != "")
            {
                // Doubling single quotes keeps user text from closing the quoted literal early;
                // the appended %' ends the literal with a wildcard.
                string text5 = pTextBox5.Text.Replace("'", "''");
                if (val != "")
                {
                    val = val + "" + text5 + "%' ";
                }
                else
                {
                    val = val + "" + text5 + "%' ";
                }
            }

            if (pTextBox4.Text != "")
            {
                string text4 = pTextBox4.Text.Replace("'", "''");
                if (val != "")
                {
                    val = val + "" + text4 + "%' ";
                }
                else
                {
                    val = val + "" + text4 + "%' ";
                }
            }

            // True when any input is filled, regardless of which amount radio button is checked,
            // so pTextBox2 alone counts even in local mode.
            bool hasFilter = dtpFrom.Value > 0 || dtpdTo.Value > 0 || pTextBox2.Text != "" || pTextBox3.Text != "" ||
                             pTextBox1.Text != "" || pTextBox5.Text != "" || pTextBox4.Text != "";
            grd.SetFilter(val, hasFilter);
            // A per-user setting collapses the filter panel after each refresh.
            if (GV.gv.UserData.CloseFilterPanelAfterRefresh)
            {
                pCollapsePanel2.Collapsed = true;
            }
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            // F3 shortcut; moves focus into the filter panel's to-date picker.
            bool b = dtpdTo.Focus();
        }

        private void mnuOrderAndShow_Click(object sender, EventArgs e)
        {
            // F2 shortcut; runs the same filtering as the refresh toolbar button.
            btnRefresh_Click(null, null);
        }

        private void grd_SelectionChanged(object sender, EventArgs e)
        {
            decimal summaTartozik = 0;
            decimal summaKovetel = 0;
            decimal summaTartozikLCY = 0;
            decimal summaKovetelLCY = 0;
            // Rows whose des_SGIHeaderID reads as a positive int add their Tartozik and Kovetel to
            // the first pair of sums, and all others add to the LCY pair. The labels are rewritten
            // on every iteration, so they end up with the totals after the last row. With an empty
            // grid the loop never runs and the labels keep their previous text.
            foreach (DataGridViewRow r in grd.Rows)
            {
                if (r.Selected)
                {
                    if ((FinFunc.GetObjValInt(r.Cells["des_SGIHeaderID"].Value,-1) > 0))
                    {
                        summaTartozik += FinFunc.GetObjValDecimal(r.Cells["Tartozik"].Value, 0);
                        summaKovetel += FinFunc.GetObjValDecimal(r.Cells["Kovetel"].Value, 0);
                    }
                    else
                    {
                        summaTartozikLCY += FinFunc.GetObjValDecimal(r.Cells["Tartozik"].Value, 0);
                        summaKovetelLCY += FinFunc.GetObjValDecimal(r.Cells["Kovetel"].Value, 0);
                    }
                }
                pLabel9.Text = Functions.MakeDouble(summaTartozik);
                pLabel4.Text = Functions.MakeDouble(summaKovetel);
                pLabel11.Text = Functions.MakeDouble(summaTartozikLCY);
                pLabel10.Text = Functions.MakeDouble(summaKovetelLCY);
                
            }
        }

        private void dlgBankJLEqualization_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F jumps to the from-date picker.
            if ((e.Control && e.Control) && (e.KeyCode == Keys.F))
            {
                bool b = dtpFrom.Focus();
            }
        }

        private void dlgBankJLEqualization_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void mnuEditGridProps_Click(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grd, Name);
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
        /// Lays out the form inside pPanel5: a top toolstrip whose button is wired to
        /// btnRefresh_Click, the collapsible filter panel docked at the top, the grid filling the
        /// middle, and the collapsible sums panel docked at the bottom. The date pickers start at
        /// -1, rbForeign starts checked, and the grid, checkbox and form events are wired here.
        /// pPanel1, pPanel3, btnOK, btnCancel and imlGridMenu are members of the base dialog and
        /// are only repositioned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankJLEqualization));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel5 = new pComponents.pPanel();
            this.pPanel9 = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.mnuTop = new pComponents.pMenuStrip();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrderAndShow = new System.Windows.Forms.ToolStripMenuItem();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pLabel12 = new pComponents.pLabel();
            this.pLabel14 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pTableLayoutPanel5 = new pComponents.pTableLayoutPanel();
            this.pnlLegendGreen = new pComponents.pPanel();
            this.pLabel5 = new pComponents.pLabel();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel6 = new pComponents.pLabel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.pTextBox4 = new pComponents.pTextBox();
            this.pLabel16 = new pComponents.pLabel();
            this.pTextBox5 = new pComponents.pTextBox();
            this.pLabel15 = new pComponents.pLabel();
            this.cmbOrderBy = new pComponents.pComboBox();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pTextBox3 = new pComponents.pTextBox();
            this.pTextBox2 = new pComponents.pTextBox();
            this.rbLocal = new pComponents.pRadioButton();
            this.rbForeign = new pComponents.pRadioButton();
            this.pLabel8 = new pComponents.pLabel();
            this.chbDay = new pComponents.pCheckBox();
            this.dtpdTo = new pComponents.pSpecialDateTimePicker();
            this.dtpFrom = new pComponents.pSpecialDateTimePicker();
            this.pToolStrip4 = new pComponents.pToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.pPanel13 = new pComponents.pPanel();
            this.pPanel12 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.mnuTop.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pTableLayoutPanel5.SuspendLayout();
            this.pCollapsePanel2.SuspendLayout();
            this.pToolStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 581);
            this.pPanel1.Size = new System.Drawing.Size(1022, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(11, 5);
            this.btnOK.Size = new System.Drawing.Size(117, 28);
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(134, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(779, 1);
            this.pPanel3.Size = new System.Drawing.Size(243, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pPanel5
            // 
            this.pPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel5.Controls.Add(this.pPanel9);
            this.pPanel5.Controls.Add(this.pCollapsePanel1);
            this.pPanel5.Controls.Add(this.pCollapsePanel2);
            this.pPanel5.Controls.Add(this.pToolStrip4);
            this.pPanel5.Controls.Add(this.pPanel13);
            this.pPanel5.Controls.Add(this.pPanel12);
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 0);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(1022, 581);
            this.pPanel5.TabIndex = 1;
            // 
            // pPanel9
            // 
            this.pPanel9.Controls.Add(this.grd);
            this.pPanel9.Controls.Add(this.mnuTop);
            this.pPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel9.Location = new System.Drawing.Point(0, 143);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Padding = new System.Windows.Forms.Padding(10, 0, 10, 5);
            this.pPanel9.Size = new System.Drawing.Size(1022, 318);
            this.pPanel9.TabIndex = 2;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(10, 0);
            this.grd.MenuImageList = null;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = false;
            this.grd.Size = new System.Drawing.Size(1002, 313);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 0;
            this.grd.WrapTitle = false;
            this.grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.mnuEditGridProps_Click);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            this.grd.SelectionChanged += new System.EventHandler(this.grd_SelectionChanged);
            // 
            // mnuTop
            // 
            this.mnuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettings,
            this.mnuOrderAndShow});
            this.mnuTop.Location = new System.Drawing.Point(10, 0);
            this.mnuTop.Name = "mnuTop";
            this.mnuTop.Size = new System.Drawing.Size(1002, 24);
            this.mnuTop.TabIndex = 1;
            this.mnuTop.Text = "mnuTop";
            this.mnuTop.Visible = false;
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuSettings.Size = new System.Drawing.Size(45, 20);
            this.mnuSettings.Text = "";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuOrderAndShow
            // 
            this.mnuOrderAndShow.Name = "mnuOrderAndShow";
            this.mnuOrderAndShow.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuOrderAndShow.Size = new System.Drawing.Size(58, 20);
            this.mnuOrderAndShow.Text = "";
            this.mnuOrderAndShow.Click += new System.EventHandler(this.mnuOrderAndShow_Click);
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pLabel12);
            this.pCollapsePanel1.Controls.Add(this.pLabel14);
            this.pCollapsePanel1.Controls.Add(this.pLabel10);
            this.pCollapsePanel1.Controls.Add(this.pLabel11);
            this.pCollapsePanel1.Controls.Add(this.pLabel4);
            this.pCollapsePanel1.Controls.Add(this.pLabel9);
            this.pCollapsePanel1.Controls.Add(this.pLabel2);
            this.pCollapsePanel1.Controls.Add(this.pLabel3);
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.pTableLayoutPanel5);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCollapsePanel1.FullHeight = 120;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 461);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1022, 120);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 12;
            this.pCollapsePanel1.Title = "";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel12
            // 
            this.pLabel12.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel12.ForeColor = System.Drawing.Color.Gray;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(313, 58);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(147, 14);
            this.pLabel12.TabIndex = 111;
            this.pLabel12.Text = "";
            this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pLabel14
            // 
            this.pLabel14.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel14.ForeColor = System.Drawing.Color.Gray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(177, 58);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(130, 14);
            this.pLabel14.TabIndex = 110;
            this.pLabel14.Text = "";
            this.pLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.Font = new System.Drawing.Font("", 9F);
            this.pLabel10.ForeColor = System.Drawing.Color.Gray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(313, 92);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(147, 14);
            this.pLabel10.TabIndex = 109;
            this.pLabel10.Text = "";
            this.pLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel11
            // 
            this.pLabel11.Font = new System.Drawing.Font("", 9F);
            this.pLabel11.ForeColor = System.Drawing.Color.Gray;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(313, 75);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(147, 14);
            this.pLabel11.TabIndex = 108;
            this.pLabel11.Text = "Tartozik";
            this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Font = new System.Drawing.Font("", 9F);
            this.pLabel4.ForeColor = System.Drawing.Color.Gray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(160, 92);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(147, 14);
            this.pLabel4.TabIndex = 107;
            this.pLabel4.Text = "";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.Font = new System.Drawing.Font("", 9F);
            this.pLabel9.ForeColor = System.Drawing.Color.Gray;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(160, 75);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(147, 14);
            this.pLabel9.TabIndex = 106;
            this.pLabel9.Text = "Tartozik";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("", 9F);
            this.pLabel2.ForeColor = System.Drawing.Color.Gray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 92);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(147, 14);
            this.pLabel2.TabIndex = 105;
            this.pLabel2.Text = "";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Font = new System.Drawing.Font("", 9F);
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(7, 75);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(147, 14);
            this.pLabel3.TabIndex = 103;
            this.pLabel3.Text = "Tartozik";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel1.ForeColor = System.Drawing.Color.Gray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(7, 58);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(173, 14);
            this.pLabel1.TabIndex = 101;
            this.pLabel1.Text = "";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel5
            // 
            this.pTableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel5.ColumnCount = 7;
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 733F));
            this.pTableLayoutPanel5.Controls.Add(this.pnlLegendGreen, 3, 0);
            this.pTableLayoutPanel5.Controls.Add(this.pLabel5, 0, 0);
            this.pTableLayoutPanel5.Controls.Add(this.pPanel2, 1, 0);
            this.pTableLayoutPanel5.Controls.Add(this.pLabel6, 2, 0);
            this.pTableLayoutPanel5.Location = new System.Drawing.Point(7, 28);
            this.pTableLayoutPanel5.Name = "pTableLayoutPanel5";
            this.pTableLayoutPanel5.RowCount = 1;
            this.pTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel5.Size = new System.Drawing.Size(1008, 22);
            this.pTableLayoutPanel5.TabIndex = 20;
            // 
            // pnlLegendGreen
            // 
            this.pnlLegendGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pnlLegendGreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLegendGreen.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlLegendGreen.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlLegendGreen.Location = new System.Drawing.Point(229, 3);
            this.pnlLegendGreen.Name = "pnlLegendGreen";
            this.pnlLegendGreen.Size = new System.Drawing.Size(14, 16);
            this.pnlLegendGreen.TabIndex = 21;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(3, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(98, 22);
            this.pLabel5.TabIndex = 17;
            this.pLabel5.Text = "";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pPanel2
            // 
            this.pPanel2.BackColor = System.Drawing.Color.MistyRose;
            this.pPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(107, 3);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(14, 16);
            this.pPanel2.TabIndex = 16;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(127, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(96, 22);
            this.pLabel6.TabIndex = 19;
            this.pLabel6.Text = "";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.pTextBox4);
            this.pCollapsePanel2.Controls.Add(this.pLabel16);
            this.pCollapsePanel2.Controls.Add(this.pTextBox5);
            this.pCollapsePanel2.Controls.Add(this.pLabel15);
            this.pCollapsePanel2.Controls.Add(this.cmbOrderBy);
            this.pCollapsePanel2.Controls.Add(this.pTextBox1);
            this.pCollapsePanel2.Controls.Add(this.pTextBox3);
            this.pCollapsePanel2.Controls.Add(this.pTextBox2);
            this.pCollapsePanel2.Controls.Add(this.rbLocal);
            this.pCollapsePanel2.Controls.Add(this.rbForeign);
            this.pCollapsePanel2.Controls.Add(this.pLabel8);
            this.pCollapsePanel2.Controls.Add(this.chbDay);
            this.pCollapsePanel2.Controls.Add(this.dtpdTo);
            this.pCollapsePanel2.Controls.Add(this.dtpFrom);
            this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel2.FullHeight = 107;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(0, 36);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(1022, 107);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 7;
            this.pCollapsePanel2.Title = "";
            this.pCollapsePanel2.TitleAntiAlias = false;
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTextBox4
            // 
            this.pTextBox4.BackColor = System.Drawing.Color.White;
            this.pTextBox4.DefaultValue = double.NaN;
            this.pTextBox4.Font = new System.Drawing.Font("", 9F);
            this.pTextBox4.Location = new System.Drawing.Point(808, 78);
            this.pTextBox4.Name = "pTextBox4";
            this.pTextBox4.pColor = System.Drawing.Color.White;
            this.pTextBox4.pFont = new System.Drawing.Font("", 9F);
            this.pTextBox4.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox4.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextBox4.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox4.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextBox4.pText1 = "";
            this.pTextBox4.pText2 = "";
            this.pTextBox4.pText3 = "";
            this.pTextBox4.pType = TEditType.etText;
            this.pTextBox4.Size = new System.Drawing.Size(208, 22);
            this.pTextBox4.TabIndex = 7;
            this.pTextBox4.Value = "";
            // 
            // pLabel16
            // 
            this.pLabel16.Font = new System.Drawing.Font("", 9F);
            this.pLabel16.ForeColor = System.Drawing.Color.Gray;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(808, 56);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(237, 14);
            this.pLabel16.TabIndex = 106;
            this.pLabel16.Text = "";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pTextBox5
            // 
            this.pTextBox5.BackColor = System.Drawing.Color.White;
            this.pTextBox5.DefaultValue = double.NaN;
            this.pTextBox5.Font = new System.Drawing.Font("", 9F);
            this.pTextBox5.Location = new System.Drawing.Point(594, 78);
            this.pTextBox5.Name = "pTextBox5";
            this.pTextBox5.pColor = System.Drawing.Color.White;
            this.pTextBox5.pFont = new System.Drawing.Font("", 9F);
            this.pTextBox5.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox5.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextBox5.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox5.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextBox5.pText1 = "";
            this.pTextBox5.pText2 = "";
            this.pTextBox5.pText3 = "";
            this.pTextBox5.pType = TEditType.etText;
            this.pTextBox5.Size = new System.Drawing.Size(208, 22);
            this.pTextBox5.TabIndex = 6;
            this.pTextBox5.Value = "";
            // 
            // pLabel15
            // 
            this.pLabel15.Font = new System.Drawing.Font("", 9F);
            this.pLabel15.ForeColor = System.Drawing.Color.Gray;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(594, 56);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(237, 14);
            this.pLabel15.TabIndex = 104;
            this.pLabel15.Text = "";
            this.pLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // cmbOrderBy
            // 
            this.cmbOrderBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderBy.FormattingEnabled = true;
            this.cmbOrderBy.Items.AddRange(new object[] {
            "",
            ""});
            this.cmbOrderBy.Location = new System.Drawing.Point(12, 53);
            this.cmbOrderBy.Name = "cmbOrderBy";
            this.cmbOrderBy.SearchValueResetInterval = 2000D;
            this.cmbOrderBy.Size = new System.Drawing.Size(223, 23);
            this.cmbOrderBy.TabIndex = 0;
            this.cmbOrderBy.TranslateIt = true;
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(483, 78);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etFloat;
            this.pTextBox1.Size = new System.Drawing.Size(91, 22);
            this.pTextBox1.TabIndex = 5;
            this.pTextBox1.Value = null;
            // 
            // pTextBox3
            // 
            this.pTextBox3.BackColor = System.Drawing.Color.White;
            this.pTextBox3.DefaultValue = double.NaN;
            this.pTextBox3.Font = new System.Drawing.Font("", 9F);
            this.pTextBox3.Location = new System.Drawing.Point(388, 78);
            this.pTextBox3.Name = "pTextBox3";
            this.pTextBox3.pColor = System.Drawing.Color.White;
            this.pTextBox3.pFont = new System.Drawing.Font("", 9F);
            this.pTextBox3.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox3.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextBox3.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox3.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextBox3.pText1 = "";
            this.pTextBox3.pText2 = "";
            this.pTextBox3.pText3 = "";
            this.pTextBox3.pType = TEditType.etFloat;
            this.pTextBox3.Size = new System.Drawing.Size(91, 22);
            this.pTextBox3.TabIndex = 4;
            this.pTextBox3.Value = null;
            // 
            // pTextBox2
            // 
            this.pTextBox2.BackColor = System.Drawing.Color.White;
            this.pTextBox2.DefaultValue = double.NaN;
            this.pTextBox2.Font = new System.Drawing.Font("", 9F);
            this.pTextBox2.Location = new System.Drawing.Point(287, 78);
            this.pTextBox2.Name = "pTextBox2";
            this.pTextBox2.pColor = System.Drawing.Color.White;
            this.pTextBox2.pFont = new System.Drawing.Font("", 9F);
            this.pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox2.pNegativeFont = new System.Drawing.Font("", 9F);
            this.pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox2.pReadOnlyFont = new System.Drawing.Font("", 9F);
            this.pTextBox2.pText1 = "";
            this.pTextBox2.pText2 = "";
            this.pTextBox2.pText3 = "";
            this.pTextBox2.pType = TEditType.etFloat;
            this.pTextBox2.Size = new System.Drawing.Size(91, 22);
            this.pTextBox2.TabIndex = 3;
            this.pTextBox2.Value = null;
            // 
            // rbLocal
            // 
            this.rbLocal.ForeColor = System.Drawing.Color.Gray;
            this.rbLocal.Location = new System.Drawing.Point(388, 53);
            this.rbLocal.Name = "rbLocal";
            this.rbLocal.Size = new System.Drawing.Size(155, 24);
            this.rbLocal.TabIndex = 102;
            this.rbLocal.Text = "";
            this.rbLocal.UseVisualStyleBackColor = true;
            // 
            // rbForeign
            // 
            this.rbForeign.Checked = true;
            this.rbForeign.ForeColor = System.Drawing.Color.Gray;
            this.rbForeign.Location = new System.Drawing.Point(286, 53);
            this.rbForeign.Name = "rbForeign";
            this.rbForeign.Size = new System.Drawing.Size(98, 24);
            this.rbForeign.TabIndex = 101;
            this.rbForeign.TabStop = true;
            this.rbForeign.Text = "";
            this.rbForeign.UseVisualStyleBackColor = true;
            // 
            // pLabel8
            // 
            this.pLabel8.Font = new System.Drawing.Font("", 9F);
            this.pLabel8.ForeColor = System.Drawing.Color.Gray;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(286, 36);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(237, 14);
            this.pLabel8.TabIndex = 100;
            this.pLabel8.Text = "Tartozik";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // chbDay
            // 
            this.chbDay.Location = new System.Drawing.Point(12, 28);
            this.chbDay.Name = "chbDay";
            this.chbDay.Size = new System.Drawing.Size(209, 24);
            this.chbDay.TabIndex = 0;
            this.chbDay.Text = "";
            this.chbDay.UseVisualStyleBackColor = true;
            this.chbDay.CheckedChanged += new System.EventHandler(this.chbDay_CheckedChanged);
            // 
            // dtpdTo
            // 
            this.dtpdTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpdTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpdTo.Location = new System.Drawing.Point(129, 78);
            this.dtpdTo.Name = "dtpdTo";
            this.dtpdTo.Size = new System.Drawing.Size(111, 22);
            this.dtpdTo.TabIndex = 2;
            this.dtpdTo.UseShortTimeFormat = false;
            this.dtpdTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point(12, 78);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(111, 22);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // pToolStrip4
            // 
            this.pToolStrip4.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip4.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip4.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip4.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator47});
            this.pToolStrip4.Location = new System.Drawing.Point(0, 5);
            this.pToolStrip4.Name = "pToolStrip4";
            this.pToolStrip4.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip4.Size = new System.Drawing.Size(1022, 31);
            this.pToolStrip4.TabIndex = 6;
            this.pToolStrip4.Text = "";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::ima.Properties.Resources.Refresh;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton3.Size = new System.Drawing.Size(109, 20);
            this.toolStripButton3.Text = "";
            this.toolStripButton3.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(6, 23);
            // 
            // pPanel13
            // 
            this.pPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel13.Location = new System.Drawing.Point(0, 0);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(1022, 5);
            this.pPanel13.TabIndex = 5;
            // 
            // pPanel12
            // 
            this.pPanel12.Gradient = true;
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pPanel12.GradientStartColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel12.Location = new System.Drawing.Point(0, 0);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(1022, 39);
            this.pPanel12.TabIndex = 0;
            // 
            // dlgBankJLEqualization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 617);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MainMenuStrip = this.mnuTop;
            this.MaximizeBox = true;
            this.Name = "dlgBankJLEqualization";
            this.SaveSettings = true;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgBankJLEqualization_FormClosing);
            this.Load += new System.EventHandler(this.dlgBankJLEqualization_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgBankJLEqualization_KeyDown);
            this.Controls.SetChildIndex(this.pPanel5, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.pPanel9.ResumeLayout(false);
            this.pPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.mnuTop.ResumeLayout(false);
            this.mnuTop.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pTableLayoutPanel5.ResumeLayout(false);
            this.pTableLayoutPanel5.PerformLayout();
            this.pCollapsePanel2.ResumeLayout(false);
            this.pCollapsePanel2.PerformLayout();
            this.pToolStrip4.ResumeLayout(false);
            this.pToolStrip4.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
