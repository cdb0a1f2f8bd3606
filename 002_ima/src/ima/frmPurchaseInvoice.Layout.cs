namespace ima
{
    using System.Windows.Forms;
    using pComponents;

    // The controls frmPurchaseInvoice.cs uses; no piece of this version builds them (frmPurchaseInvoice.Designer.cs
    // builds another screen), so they are created here in the plainest layout, the handlers of the .cs
    // wired by their names (frmPurchaseInvoice_CellValueNeeded, frmPurchaseInvoice_RowCountChanged and
    // pCollapsePanel_SearchShow name no event these controls have, so they stay unwired).
    public partial class frmPurchaseInvoice
    {
        private pPanel pFilter;
        private pTextBox txtSearch;
        private pDBGridViewSpecial_Ima2 GridLista;
        private pPanel pnlButtons;
        private pButton btnPrint;
        private pButton btnEditFLine;
        private pButton btnDeleteFLine;
        private pButton btnPrintFPH;
        private pButton btnSubstituteWithStock;
        private pButton btnEqualizatorJournal;
        private pButton btnAttachments;
        private pButton btnWhereDocumentUse;
        private pButton btnUSerDocHistoryWin;
        private pLinkLabel lblDescription;

        public frmPurchaseInvoice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pFilter = new pPanel();
            this.txtSearch = new pTextBox();
            this.GridLista = new pDBGridViewSpecial_Ima2();
            this.pnlButtons = new pPanel();
            this.btnPrint = new pButton();
            this.btnEditFLine = new pButton();
            this.btnDeleteFLine = new pButton();
            this.btnPrintFPH = new pButton();
            this.btnSubstituteWithStock = new pButton();
            this.btnEqualizatorJournal = new pButton();
            this.btnAttachments = new pButton();
            this.btnWhereDocumentUse = new pButton();
            this.btnUSerDocHistoryWin = new pButton();
            this.lblDescription = new pLinkLabel();
            this.SuspendLayout();
            this.pFilter.Controls.Add(this.txtSearch);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.btnPrint.Location = new System.Drawing.Point(4, 4);
            this.pnlButtons.Controls.Add(this.btnEditFLine);
            this.btnEditFLine.Location = new System.Drawing.Point(104, 4);
            this.pnlButtons.Controls.Add(this.btnDeleteFLine);
            this.btnDeleteFLine.Location = new System.Drawing.Point(204, 4);
            this.pnlButtons.Controls.Add(this.btnPrintFPH);
            this.btnPrintFPH.Location = new System.Drawing.Point(304, 4);
            this.pnlButtons.Controls.Add(this.btnSubstituteWithStock);
            this.btnSubstituteWithStock.Location = new System.Drawing.Point(404, 4);
            this.pnlButtons.Controls.Add(this.btnEqualizatorJournal);
            this.btnEqualizatorJournal.Location = new System.Drawing.Point(504, 4);
            this.pnlButtons.Controls.Add(this.btnAttachments);
            this.btnAttachments.Location = new System.Drawing.Point(604, 4);
            this.pnlButtons.Controls.Add(this.btnWhereDocumentUse);
            this.btnWhereDocumentUse.Location = new System.Drawing.Point(704, 4);
            this.pnlButtons.Controls.Add(this.btnUSerDocHistoryWin);
            this.btnUSerDocHistoryWin.Location = new System.Drawing.Point(804, 4);
            this.pnlButtons.Controls.Add(this.lblDescription);
            this.lblDescription.Location = new System.Drawing.Point(904, 4);
            this.pFilter.Name = "pFilter";
            this.txtSearch.Name = "txtSearch";
            this.GridLista.Name = "GridLista";
            this.pnlButtons.Name = "pnlButtons";
            this.btnPrint.Name = "btnPrint";
            this.btnEditFLine.Name = "btnEditFLine";
            this.btnEditFLine.Click += new System.EventHandler(this.btnEditFLine_Click);
            this.btnDeleteFLine.Name = "btnDeleteFLine";
            this.btnDeleteFLine.Click += new System.EventHandler(this.btnDeleteFLine_Click);
            this.btnPrintFPH.Name = "btnPrintFPH";
            this.btnPrintFPH.Click += new System.EventHandler(this.btnPrintFPH_Click);
            this.btnSubstituteWithStock.Name = "btnSubstituteWithStock";
            this.btnEqualizatorJournal.Name = "btnEqualizatorJournal";
            this.btnEqualizatorJournal.Click += new System.EventHandler(this.btnEqualizatorJournal_Click);
            this.btnAttachments.Name = "btnAttachments";
            this.btnAttachments.Click += new System.EventHandler(this.btnAttachments_Click);
            this.btnWhereDocumentUse.Name = "btnWhereDocumentUse";
            this.btnWhereDocumentUse.Click += new System.EventHandler(this.btnWhereDocumentUse_Click);
            this.btnUSerDocHistoryWin.Name = "btnUSerDocHistoryWin";
            this.btnUSerDocHistoryWin.Click += new System.EventHandler(this.btnUSerDocHistoryWin_Click);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Click += new System.EventHandler(this.lblDescription_LinkClicked);
            this.GridLista.CellPainting += new DataGridViewCellPaintingEventHandler(this.GridLista_CellPainting);
            this.GridLista.pBeforeCellPainting += new TBeforeCellPaintingEvent(this.GridLista_CellFormatting);
            this.Load += new System.EventHandler(this.frmPurchaseInvoice_Load);
            this.pFilter.Dock = DockStyle.Top;
            this.pFilter.Height = 30;
            this.pnlButtons.Dock = DockStyle.Top;
            this.pnlButtons.Height = 32;
            this.GridLista.Dock = DockStyle.Fill;
            this.GridLista.GridSettings = this.grs;
            this.Controls.Add(this.GridLista);
            this.Controls.Add(this.pFilter);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmPurchaseInvoice";
            this.ResumeLayout(false);
        }
    }
}
