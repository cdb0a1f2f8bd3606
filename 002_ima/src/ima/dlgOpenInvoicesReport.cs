/*
 * Lists the open invoices of one kind, receivable or payable, in a grid and prints the rows the
 * user selects through a FastReport template. ReportType is the shared state: Setup picks the
 * combo index, the combo's change handler turns that index into ReportType and reloads the grid,
 * and GetReportDataset reads ReportType again to build the report query. The button joins the
 * selected invoice numbers into a comma list, splices it into a FIND_IN_SET query, then shows the
 * report or, with Ctrl held and the password dialog accepted, opens its designer.
 */
namespace ima
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DatabaseUtils;
    using FastReport;
    using MySql.Data.MySqlClient;
    using pComponents;
    using Repository;
    using Utils;
    using Utils.Definitions;

    /// <summary>
    /// Report preview dialog whose left panel holds the type selector, the invoice grid and the
    /// print button.
    /// </summary>
    public class dlgOpenInvoicesReport : dlgRepPreview
    {
        /// <summary>
        /// The report's queries: the open invoices (not fully paid) to receive (inv_Type 0) or to pay (1), and the
        /// report's rows of those whose numbers are listed (comma-separated) between the query and its end.
        /// </summary>
        private static class QF
        {
            public const string QueryPath = "";
            /// <summary>
            /// OpenAmount is derived per row, e.g. Amount 1000 and PaidAmount 400 give 600, and
            /// fully paid rows are excluded. The LEFT JOIN keeps invoices without a matching
            /// partner, with a null Partner.
            /// </summary>
            const string Columns = "SELECT i.inv_num AS InvoiceNumber, p.name AS Partner, i.inv_DueDate AS DueDate, i.inv_Amount AS Amount, i.inv_PaidAmount AS PaidAmount, i.inv_Amount - i.inv_PaidAmount AS OpenAmount, i.inv_Project AS Proj FROM invoices i LEFT JOIN partner p ON p.id = i.inv_PartnerID WHERE i.DELETED = 0 AND i.inv_Amount <> i.inv_PaidAmount";
            public const string vypisOpenInvoices = Columns + " AND i.inv_Type = 0 ORDER BY i.inv_num";
            public const string vypisOpenInvoicesPayable = Columns + " AND i.inv_Type = 1 ORDER BY i.inv_num";
            /// <summary>
            /// The literal opens a quoted list that the matching End constant closes, e.g. numbers
            /// 101 and 105 give FIND_IN_SET(i.inv_num, '101,105').
            /// </summary>
            public const string sqlGetInvoicesReceivables = Columns + " AND i.inv_Type = 0 AND FIND_IN_SET(i.inv_num, '";
            public const string sqlGetInvoicesReceivablesEnd = "') ORDER BY p.name, i.inv_num";
            public const string sqlGetInvoicesPayables = Columns + " AND i.inv_Type = 1 AND FIND_IN_SET(i.inv_num, '";
            public const string sqlGetInvoicesPayablesEnd = "') ORDER BY p.name, i.inv_num";
        }

        private pTextBox pTextBox3;
        private pLabel pLabel1;
        private pLabel pLabel2;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima1;
        private pComboBox pcbVypisType;
        private pButton pButton1;
        private pLabel pLabel3;
        /// <summary>
        /// Both query builders treat any value other than "receivable" as payable.
        /// </summary>
        private String ReportType = "";
        private IContainer components = null;

        public dlgOpenInvoicesReport()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, which assigns null to the grid's Language.
            pDBGridViewSpecial_Ima1.Language = pLanguageClass.lngMain;

        }

        /// <summary>
        /// A value other than "receivable" or "payable" leaves the combo selection unchanged.
        /// </summary>
        public void Setup(String ReportType)
        {
            this.ReportType = ReportType;
            switch (ReportType)
            {
                case "receivable":
                    this.pcbVypisType.SelectedIndex = 0;
                    break;
                case "payable":
                    this.pcbVypisType.SelectedIndex = 1;
                    break;
            }

        }

        /// <summary>
        /// Index 0 means receivable and any other index means payable. The window title, later
        /// printed in the report, is taken from the combo text.
        /// </summary>
        private void pTextBox3_pTextChanged(object sender, EventArgs e)
        {
            this.Text = this.pcbVypisType.Text;  
            if (this.pcbVypisType.SelectedIndex == 0) ReportType = "receivable";
            else ReportType = "payable";
            this.RecalculateGrid();
        }



        private void RecalculateGrid()
        {
            string Query = "";
           
            if (ReportType == "receivable")
            {
                Query = QF.vypisOpenInvoices;
            }
            else
            {
                Query = QF.vypisOpenInvoicesPayable;
            }
            TDataSetStruct tdssos = DBUtils.GetDataSet(Query);
            pDBGridViewSpecial_Ima1.Setup(tdssos.dataSet, "InvoiceNumber", GV.gv.UserData.HeadersMultiline);
            // Relies on the Proj alias in QF's column list.
            pDBGridViewSpecial_Ima1.Columns["Proj"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Walks every grid row in display order and joins the selected invoice numbers with
        /// commas, e.g. selected rows 101 and 105 give "101,105".
        /// </summary>
        private String GetFilterString()
        {
            String RetVal = "";

            foreach (DataGridViewRow row in pDBGridViewSpecial_Ima1.Rows)
            {
                if (row.Selected)
                {
                    if (RetVal == "")
                    {
                        // Escaping keeps a quote inside a number from ending the SQL literal it is
                        // spliced into.
                        RetVal = MySqlHelper.EscapeString(row.Cells["InvoiceNumber"].Value.ToString());
                    }
                    else
                        RetVal += "," + MySqlHelper.EscapeString(row.Cells["InvoiceNumber"].Value.ToString());
                }

            }

            return RetVal;
        }

        private void pButton1_Click(object sender, EventArgs e)
        {
            using (dlgLoadDataMsg dlg = new dlgLoadDataMsg())
            {
                // Refresh paints the message before the query blocks the UI thread.
                dlg.Show();
                dlg.Refresh();

                TDataSetStruct DataSetOpenInvoices = GetReportDataset();

                // A non-zero Result marks a failed query. It is logged and the user gets a warning
                // instead of a report.
                if (DataSetOpenInvoices.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Open invoices report - Failed to retrieve report dataset: " + DataSetOpenInvoices.BasePackage.LogMessage);

                    DialogResult result = gf.pMessage("sNoData", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                {
                    FastReport.Report report = new FastReport.Report();
                    // Renders into the preview control inherited from the base dialog.
                    report.Preview = reppreview;
                    report.Load(Functions.ReportPath() + QF.QueryPath + "vOpenInvoices.frx");
                    
                    report.RegisterData(DataSetOpenInvoices.dataSet);

                    // The template's type text gets the current window title, i.e. the chosen
                    // report type.
                    TextObject to = (TextObject)report.FindObject("tTypVypisu");
                    if (to != null) to.Text = this.Text;

                    to = (TextObject)report.FindObject("tTypVypisu");
                    if (to != null) to.Text = this.Text;

                    dlg.Close();

                    // Ctrl is read when the click is handled, and the designer opens only if the
                    // password dialog returns OK.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword dlgPas = new dlgReportPassword();
                        DialogResult rs = dlgPas.ShowDialog();
                        if (dlgPas.DialogResult == DialogResult.OK)
                        {
                            report.Design();
                        }
                    }
                    else
                        report.Show();
                }
            }

        }

        /// <summary>
        /// Picks the receivable or payable query by ReportType and limits it to the grid's current
        /// selection.
        /// </summary>
        private TDataSetStruct GetReportDataset()
        {
            String sqlInvoices = "";

            if (ReportType == "receivable")
            {
                sqlInvoices = QF.sqlGetInvoicesReceivables + GetFilterString() + QF.sqlGetInvoicesReceivablesEnd;
            }
            else
            {
                sqlInvoices = QF.sqlGetInvoicesPayables + GetFilterString() + QF.sqlGetInvoicesPayablesEnd;
            }

            return DBUtils.GetDataSet(sqlInvoices);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The combo's SelectedIndexChanged is wired to pTextBox3_pTextChanged,
        /// so changing the type reloads the grid. Each SetChildIndex(…, 0) call puts that control
        /// in front of the ones set before it.
        /// </summary>
        private void InitializeComponent()
        {
           
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgOpenInvoicesReport));
            this.pTextBox3=new pTextBox();
            this.pLabel1=new pLabel();
            this.pLabel2=new pLabel();
            this.pcbVypisType = new pComboBox();
            this.pDBGridViewSpecial_Ima1 = new pDBGridViewSpecial_Ima2();
            this.pLabel3 = new pLabel();
            this.pButton1 = new pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((ISupportInitialize) this.imgRepPrevBottom).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((ISupportInitialize) this.pDBGridViewSpecial_Ima1).BeginInit();
            base.SuspendLayout();
            this.reppreview.Location = new Point(0x139, 0);
            this.reppreview.Size = new Size(0x2b8, 0x284);
            this.pnlLeftMenu.Controls.Add(this.pButton1);
            this.pnlLeftMenu.Controls.Add(this.pTextBox3);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.pLabel3);
            this.pnlLeftMenu.Controls.Add(this.pLabel2);
            this.pnlLeftMenu.Controls.Add(this.pDBGridViewSpecial_Ima1);
            this.pnlLeftMenu.Controls.Add(this.pcbVypisType);
            this.pnlLeftMenu.Size = new Size(0x131, 0x284);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pcbVypisType, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pDBGridViewSpecial_Ima1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pTextBox3, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pButton1, 0);
            this.imgRepPrevBottom.Location = new Point(0x0, 0x1a0);
            this.pnlRepPrevMain.Size = new Size(0x410, 0x284);
            this.as1.Location = new Point(0x3f1, 0);
            this.as1.Size = new Size(0x17, 0x284);
            this.btnEmail.Location = new Point(10, 5);
            this.pPanel1.Location = new Point(0, 0x284);
            this.pPanel1.Size = new Size(0x410, 0x24);
            this.pPanel3.Location = new Point(0x2a2, 1);
            this.imlGridMenu.ImageStream = (ImageListStreamer) manager.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "summary.gif");
            this.imlGridMenu.Images.SetKeyName(1, "export.png");
            this.imlGridMenu.Images.SetKeyName(2, "findNext.gif");
            this.imlGridMenu.Images.SetKeyName(3, "filter.gif");
            this.imlGridMenu.Images.SetKeyName(4, "sitemap.png");
            this.pTextBox3.BackColor = Color.White;
            this.pTextBox3.DefaultValue = double.NaN;
            this.pTextBox3.Font = new Font("Microsoft Sans Serif", 9f);
            this.pTextBox3.Location = new Point(8, 0x75);
            this.pTextBox3.Name = "pTextBox3";
            this.pTextBox3.pColor = Color.White;
            this.pTextBox3.pFont = new Font("Microsoft Sans Serif", 9f);
            this.pTextBox3.pNegativeColor = Color.MistyRose;
            this.pTextBox3.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
            this.pTextBox3.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.pTextBox3.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
            this.pTextBox3.pText1 = "";
            this.pTextBox3.pText2 = "";
            this.pTextBox3.pText3 = "";
            this.pTextBox3.pType = TEditType.etText;
            this.pTextBox3.Size = new Size(290, 0x16);
            this.pTextBox3.TabIndex = 4;
            this.pTextBox3.Value = "";
            this.pLabel1.ForeColor = Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new Point(8, 0x61);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new Size(0x9f, 0x11);
            this.pLabel1.TabIndex = 14;
            this.pLabel1.Text = "Name";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.pLabel2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            this.pLabel2.ForeColor = Color.Gainsboro;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new Point(8, 80);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new Size(0x7a, 0x11);
            this.pLabel2.TabIndex = 12;
            this.pLabel2.Text = "Rollup";
            this.pLabel2.UseCompatibleTextRendering = true;
            this.pcbVypisType.AutoCompleteMode = AutoCompleteMode.Append;
            this.pcbVypisType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.pcbVypisType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pcbVypisType.FormattingEnabled = true;
            this.pcbVypisType.Items.AddRange(new object[] { "Receivalbe", "Payable" });
            this.pcbVypisType.Location = new Point(8, 0x26);
            this.pcbVypisType.Name = "cbVypisType";
            this.pcbVypisType.Size = new Size(0xf6, 0x16);
            this.pcbVypisType.TabIndex = 0;
            this.pcbVypisType.TranslateIt = true;
            this.pcbVypisType.SelectedIndexChanged += new EventHandler(this.pTextBox3_pTextChanged);
            this.pDBGridViewSpecial_Ima1.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima1.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pDBGridViewSpecial_Ima1.BackgroundColor = Color.Silver;
            style1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style1.BackColor = SystemColors.Control;
            style1.Font = new Font("Microsoft Sans Serif", 9f);
            style1.ForeColor = SystemColors.WindowText;
            style1.SelectionBackColor = SystemColors.Highlight;
            style1.SelectionForeColor = SystemColors.HighlightText;
            style1.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersDefaultCellStyle = style1;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8f);
            style2.ForeColor = Color.DimGray;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima1.DefaultCellStyle = style2;
            this.pDBGridViewSpecial_Ima1.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima1.GridSettings = grs;
            this.pDBGridViewSpecial_Ima1.HiddenFields = (StringCollection) manager.GetObject("pDBGridViewSpecial_Ima1.HiddenFields");
            this.pDBGridViewSpecial_Ima1.Language = null;
            this.pDBGridViewSpecial_Ima1.Location = new Point(8, 0x91);
            this.pDBGridViewSpecial_Ima1.MenuImageList = null;
            this.pDBGridViewSpecial_Ima1.Name = "pDBGridViewSpecial_Ima1";
            this.pDBGridViewSpecial_Ima1.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima1.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima1.ReadOnly = true;
            this.pDBGridViewSpecial_Ima1.RowHeadersWidth = 0x19;
            this.pDBGridViewSpecial_Ima1.RowTemplate.Height = 0x11;
            this.pDBGridViewSpecial_Ima1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima1.ShowChecks = false;
            this.pDBGridViewSpecial_Ima1.ShowColProp = false;
            this.pDBGridViewSpecial_Ima1.ShowExport = true;
            this.pDBGridViewSpecial_Ima1.ShowZeros = true;
            this.pDBGridViewSpecial_Ima1.Size = new Size(290, 0x195);
            this.pDBGridViewSpecial_Ima1.TabIndex = 5;
            this.pDBGridViewSpecial_Ima1.WrapTitle = false;
            this.pLabel3.ForeColor = Color.Gainsboro;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new Point(8, 0x12);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new Size(0x90, 0x11);
            this.pLabel3.TabIndex = 6;
            this.pLabel3.Text = "Report Type";
            this.pLabel3.UseCompatibleTextRendering = true;
            this.pButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pButton1.Location = new Point(0xdf, 0x22c);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new Size(0x4b, 0x17);
            this.pButton1.TabIndex = 6;
            this.pButton1.Text = "pButton1";
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new EventHandler(this.pButton1_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x410, 680);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            base.MaximizeBox = true;
            base.Name = "dlgOpenInvoicesReport";
            this.SaveSettings = true;
            this.Text = "dlgOpenInvoicesReport";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((ISupportInitialize) this.imgRepPrevBottom).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((ISupportInitialize) this.pDBGridViewSpecial_Ima1).EndInit();
            base.ResumeLayout(false);
        }


    }

}
