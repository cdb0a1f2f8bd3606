/*
 * A dialog that lists VAT records from a date range in a read-only grid and opens the purchase or
 * sales invoice behind the chosen row. Setup stores the range and calls GetData, which runs the
 * query built by GetSQLQuery and binds the result to the grid. A double-click, F6 or the Open
 * button runs btnOpentDocument_Click. That handler sends the row to the purchase or sales handler,
 * which checks the record lock, takes it, shows a modal invoice dialog and releases the lock in
 * finally. The list then reloads, so changes made in the invoice show up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Repository;

namespace ima.Financial.GeneralLedger.VAT
{
    public class dlgAccountingWithoutVatLine : dlgBase
    {
        private pComponents.pToolStrip toolStrip;
        private ToolStripButton btnOpenDocument;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRefresh;
        private pComponents.pPanel pnlGrid;
        private pComponents.pDBGridViewSpecial_Ima2 grid;

        /// <summary>
        /// Eight-digit year-month-day numbers that GetSQLQuery compares as text against equally
        /// long date strings, so text order matches calendar order. Before Setup the upper bound
        /// "-1" sorts below every date string, and the query returns no rows.
        /// </summary>
        private int dBegin = -1, dEnd = -1;

        private IContainer components = null;

        public dlgAccountingWithoutVatLine()
        {
            InitializeComponent();
            this.grid.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(this.toolStrip);
        }

        /// <summary>
        /// Loads the grid at once and always returns 0; a failed load is only logged.
        /// </summary>
        public int Setup(int dBegin, int dEnd)
        {
            this.dBegin = dBegin;
            this.dEnd = dEnd;

            this.GetData();

            return 0;
        }

        
        /// <summary>
        /// Column layout is restored under the form's Name before the data set is bound. When the
        /// query fails, the grid keeps what it showed before. Focus returns to the grid in both
        /// cases.
        /// </summary>
        private void GetData()
        {
            var result = DatabaseUtils.DBUtils.GetDataSet(GetSQLQuery(false));
            if (result.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.grid, this.Name);
                grid.Setup(result.dataSet, "", GV.gv.UserData.HeadersMultiline);
            }
            else
                FileUtils.WriteInLogIMA("Chyba při získávání dat: " + result.BasePackage.LogMessage);

            grid.Focus();
        }

        /// <summary>
        /// The joins limit sales invoices to document types 20–29 and purchase invoices to 10–19,
        /// so at most one of recSalesInvoice and recPurchaseInvoice is set per row. Grouping by
        /// record ID with conditional SUMs makes records that are not valid add 0. VLesies and EV
        /// split Number2 at '/': "12/345" gives 12 and 345, and a value with no slash gives the
        /// same number in both.
        /// </summary>
        private string GetSQLQuery(bool baseChargeOnly)
        {
            // The period filter compares the record date, formatted as year, month and day digits, against
            // dBegin and dEnd inserted directly into the SQL, so both ends of the range are
            // inclusive.
            var sqlString = string.Format(@"
                SELECT
                    VTRecords.ID AS recID,
                    VTRecords.DocumentType AS recDocumentType,
                    VTRecords.Class AS recClass,
                    VTRecords.DocumentNumber AS recDocumentNumber,
                    VTRecords.Date AS recDate,
                    VTRecords.VatPeriod AS recVatPeriod,
                    VTRecords.Creator AS recCreator,
                    InvSales.ID AS recSalesInvoice,
                    InvPurch.ID AS recPurchaseInvoice,
                    VTRecords.VatPeriod AS recVatPeriod,
                    IFNULL(
                        CAST(SUBSTRING_INDEX(CAST( InvPurch.Number2 AS CHAR), '/', 1) AS UNSIGNED),
                        CAST(SUBSTRING_INDEX(CAST( InvSales.Number2 AS CHAR), '/', 1) AS UNSIGNED)
                    ) AS VLesies,
                    IFNULL(
                        CAST(SUBSTRING_INDEX(CAST( InvPurch.Number2 AS CHAR), '/', -1) AS UNSIGNED),
                        CAST(SUBSTRING_INDEX(CAST( InvSales.Number2 AS CHAR), '/', -1) AS UNSIGNED)
                    ) AS EV, 
                    DATE_FORMAT(VTRecords.Date, '%Y.%m.%d/' ) AS PDatum,
                    DATE_FORMAT(VTRecords.Date, '%d.%m' ) AS PLesies,
                    VTRecords.VATPeriod AS V,
                    IFNULL(VTS.Cislo, VTP.Cislo) AS FP, 
                    (
                        IF(
                            InvPurch.ID IS NULL, 
                            IFNULL(VTS.DIC, ''), 
                            IFNULL(ContS.DIC, '')
                        )
                    ) AS DIC,
                    IFNULL(InvPurch.IN1, InvSales.OUT1) AS SPS,
                    IF(
                            InvPurch.Number2 IS NULL, 
                            InvSales.Number2, 
                            IFNULL(InvPurch.Number2, InvSales.Number2)
                    ) AS KUS,
                    '' AS VSP,
                    '' AS DZ,
                    SUM(
                        IF(VTRecords.IsValid, VTRecords.TaxBase, 0)
                    ) AS Zaklad,
                    SUM(
                        IF(VTRecords.IsValid, VTRecords.Tax , 0)
                    ) AS DPH
                FROM finAccountingVAT VTRecords
                INNER JOIN finAccountingVatType VT 
                    ON VTRecords.TaxCode = VT.TaxCode
                LEFT JOIN pISales InvSales
                    ON VTRecords.DocumentID = InvSales.ID
                    AND VTRecords.DocumentType BETWEEN 20 AND 29 
                LEFT JOIN pIPurchase InvPurch
                    ON VTRecords.DocumentID = InvPurch.ID
                    AND VTRecords.DocumentType BETWEEN 10 AND 19
                LEFT JOIN pSaleToll VTS ON VTS.ID = InvSales.pSaleTollID
                LEFT JOIN pPurchToll VTP ON VTP.ID = InvPurch.pPurchTollID
                left join pContAddress ContS ON ContS.ID = InvPurch.Contractor
                left join pContAddress ContP ON ContP.ID = InvSales.Contractor1
                WHERE
                DATE_FORMAT(VTRecords.`Date`,'%Y%m%d') >= '{0}'
                AND DATE_FORMAT(VTRecords.`Date`,'%Y%m%d') <= '{1}'
                GROUP BY VTRecords.ID
                ORDER BY VTRecords.Date, VTRecords.DocumentNumber
                ", this.dBegin, this.dEnd
            );

            return sqlString;
        }

        /// <summary>
        /// Also runs after an invoice dialog closes, so the message about no documents can appear
        /// then too.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetData();

            if (grid.RowCount == 0)
            {
                DialogResult dlgRes = Utils.gf.pMessage("Nebyl nalezen žádný doklad daného období!", MessageBoxButtons.OK, MessageBoxIcon.Information, "");
            }
        }

        /// <summary>
        /// A purchase invoice wins when both IDs are set. When neither is set, nothing opens but
        /// the list still reloads.
        /// </summary>
        private void btnOpentDocument_Click(object sender, EventArgs e)
        {
            if (grid.RowCount == 0) return;

            int recID = -1;

            if (grid.MyCurrentRow.Cells["recPurchaseInvoice"].Value != DBNull.Value)
            {
                recID = FinFunc.GetObjValInt(grid.MyCurrentRow.Cells["recPurchaseInvoice"].Value, -1);
                btnPurchaseInvoice_Click(recID);

            }
            else if (grid.MyCurrentRow.Cells["recSalesInvoice"].Value != DBNull.Value)
            {
                recID = FinFunc.GetObjValInt(grid.MyCurrentRow.Cells["recSalesInvoice"].Value, -1);
                btnSalesInvoice_Click(recID);

            }
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// The fourth Setup argument is whether recClass is non-null, and the fifth is whether the
        /// document type is 24. An early return on a locked record still runs finally, so SyncGrid
        /// is restored and the dialog disposed. The unlock uses the dialog's recID rather than the
        /// parameter.
        /// </summary>
        private void btnSalesInvoice_Click(int recID)
        {
            dlgSalesInvoiceSimple dlg = new dlgSalesInvoiceSimple();

            try
            {
                // Kept off while the modal dialog is open and set back to true in finally.
                this.SyncGrid = false;

                if (Locking.IsRecordLocked("pISales", recID)) return;

                var x = Locking.LockRecord("pISales", recID);

                var res = dlg.Setup(recID, true, false, grid.MyCurrentRow.Cells["recClass"].Value != DBNull.Value, grid.MyCurrentRow.Cells["recDocumentType"].Value.ToString() == "24", "");
                DialogResult dlgRes = dlg.ShowDialog();

            }
            catch (Exception ex)
            {
                Utils.gf.pMessage("Nepodařilo se otevřít doklad.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba při otevření faktury: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("pISales", dlg.recID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Follows the same lock, show and unlock pattern as the sales handler, but unlocks with
        /// the recID parameter.
        /// </summary>
        private void btnPurchaseInvoice_Click(int recID)
        {
            dlgPurchaseInvoiceSimple dlg = new dlgPurchaseInvoiceSimple();

            try
            {
                this.SyncGrid = false;

                if (Locking.IsRecordLocked("pIPurchase", recID)) return;

                Locking.LockRecord("pIPurchase", recID);

                var res = dlg.Setup(recID, false);
                DialogResult dlgRes = dlg.ShowDialog();

            }
            catch (Exception ex)
            {
                DialogResult dlgRes = Utils.gf.pMessage("Nepodařilo se otevřít doklad.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Chyba při otevření faktury: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord("pIPurchase", recID);
                this.SyncGrid = true;
                dlg.Dispose();
            }
        }

        /// <summary>
        /// A header or row-header cell reports index -1, so those double-clicks are ignored.
        /// </summary>
        private void gridCells_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
                return;

            btnOpentDocument_Click(null, null);
        }

        /// <summary>
        /// Wired to the form's KeyDown rather than the grid's. F6 obeys the Open button's Enabled
        /// state, and F2 reloads unconditionally.
        /// </summary>
        private void gridCells_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                btnRefresh_Click(null, null);

            if (e.KeyCode == Keys.F6)
            {
                if (btnOpenDocument.Enabled)
                    btnOpentDocument_Click(null, null);
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally; btnOK is hidden by
        /// InitializeComponent.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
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
        /// The grid is read-only, full-row select and single-select, so MyCurrentRow names one row.
        /// Hidden columns are read from the form's resources. The SetChildIndex calls order docking
        /// so that the grid fills the space left by the top tool strip.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgAccountingWithoutVatLine));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.toolStrip = new pComponents.pToolStrip();
            this.btnOpenDocument = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.pnlGrid = new pComponents.pPanel();
            this.grid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new Point(0, 569);
            this.pPanel1.Size = new Size(876, 36);
            // 
            // btnOK
            // 
            this.btnOK.Size = new Size(108, 26);
            this.btnOK.Text = "OK";
            this.btnOK.Visible = false;
            this.btnOK.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(117, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new Point(650, 1);
            this.pPanel3.Size = new Size(226, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "GridMenu0.png");
            this.imlGridMenu.Images.SetKeyName(1, "GridMenu1.png");
            this.imlGridMenu.Images.SetKeyName(2, "GridMenu2.png");
            this.imlGridMenu.Images.SetKeyName(3, "GridMenu3.png");
            this.imlGridMenu.Images.SetKeyName(4, "GridMenu4.png");
            // 
            // toolStrip
            // 
            this.toolStrip.GradientBegin = Color.Gainsboro;
            this.toolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip.GradientEnd = Color.WhiteSmoke;
            this.toolStrip.GripMargin = new Padding(0);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btnOpenDocument,
            this.toolStripSeparator1,
            this.btnRefresh});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new Padding(2, 4, 2, 4);
            this.toolStrip.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip.Size = new Size(876, 31);
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "toolStrip";
            // 
            // btnOpenDocument
            // 
            this.btnOpenDocument.Image = Properties.Resources.Edit_new;
            this.btnOpenDocument.ImageTransparentColor = Color.Magenta;
            this.btnOpenDocument.Name = "btnOpenDocument";
            this.btnOpenDocument.Padding = new Padding(20, 0, 0, 0);
            this.btnOpenDocument.Size = new Size(90, 20);
            this.btnOpenDocument.Text = "Otevřít (F6)";
            this.btnOpenDocument.Click += new EventHandler(this.btnOpentDocument_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new Size(109, 20);
            this.btnRefresh.Text = "Obnovit (F2)";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grid);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new Point(0, 31);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new Padding(5);
            this.pnlGrid.Size = new Size(876, 538);
            this.pnlGrid.TabIndex = 12;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.BackgroundColor = Color.Silver;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 9F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.grid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.DimGray;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid.DefaultCellStyle = cellStyle;
            this.grid.DisplayBlobRectangle = true;
            this.grid.Dock = DockStyle.Fill;
            this.grid.GridSettings = this.grs;
            this.grid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grid.HiddenFields")));
            this.grid.HideFieldsSetAsHidden = true;
            this.grid.Language = null;
            this.grid.Location = new Point(5, 5);
            this.grid.MenuImageList = null;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoOrderFields = null;
            this.grid.OrderingColumnDiffColor = true;
            this.grid.ReadOnly = true;
            this.grid.RowTemplate.Height = 17;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowChecks = false;
            this.grid.ShowColProp = true;
            this.grid.ShowExport = true;
            this.grid.ShowZeros = true;
            this.grid.Size = new Size(866, 528);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 6;
            this.grid.WrapTitle = false;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.gridCells_CellDoubleClick);
            // 
            // dlgAccountingWithoutVatLine
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(876, 605);
            this.ControlBox = true;
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgAccountingWithoutVatLine";
            this.SaveSettings = true;
            this.Text = "Zápisy DPH";
            this.KeyDown += new KeyEventHandler(this.gridCells_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.pnlGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
