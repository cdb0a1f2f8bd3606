/*
 * Shows journal rows of category 3 that have no sales or purchase header, narrowed by one id the
 * caller sets, and lets the user add, edit or delete them. The caller sets SLID, SHID, PLID or
 * PHID and then calls Setup, which loads the grid. Add first asks the user to pick an invoice line
 * in a selection dialog. Add and edit then open an editor, and after OK the grid reloads with the
 * saved row selected. Delete removes the current row inside a transaction and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using Utils;
using Utils.Definitions;
using Repository;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Collections.Specialized;
using Ionic.Zip;
using DatabaseUtils;

namespace ima
{
    public class dlgDemarcateionMixedJournalLines : dlgBase
    {
        private IContainer components = null;
        private pComponents.pToolStrip tsLines;
        private ToolStripButton btnAddLine;
        private ToolStripButton btnEditLine;
        private ToolStripButton btnDeleteLine;
        private pComponents.pDBGridViewSpecial_Ima2 grdLines;
        private pComponents.pPanel pnlMain;

        /// <summary>
        /// Filter ids for the sales side; -1 means the id is not used. They must be set before
        /// Setup.
        /// </summary>
        public int SLID = -1;
        public int SHID = -1;

        /// <summary>
        /// Filter ids for the purchase side, with the same -1 rule.
        /// </summary>
        public int PHID = -1;
        public int PLID = -1;

        public dlgDemarcateionMixedJournalLines()
        {
            InitializeComponent();

            grdLines.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsLines);
        }


        /// <summary>
        /// Loads the grid with no row to reselect and returns 0 in every case; load errors are only
        /// written to the log.
        /// </summary>
        public int Setup()
        {
            SetupGrid(-1);
            return 0;
        }

        /// <summary>
        /// recID is the journal ID to select after loading; -1 selects nothing.
        /// </summary>
        private void SetupGrid(int recID)
        {
            string sqlWhere = "";
            // Each id that is not -1 replaces the filter set before it, so the last one wins:
            // PHID, then SHID, then PLID, then SLID. Example: SLID=5 and PHID=7 filters on
            // purchase header 7.
            if (SLID != -1) sqlWhere = "and (j.ID_sales_lines=" + SLID;
            if (PLID != -1) sqlWhere = "and (j.ID_purchase_lines=" + PLID;
            if (SHID != -1) sqlWhere = string.Format("and (j.ID_sales_header={0}",SHID);
            if (PHID != -1) sqlWhere = string.Format("and (j.ID_purchase_header={0}",PHID);

            // For rows linked to a sales line, the amount comes from debit and tax is '1'; for all
            // other rows they come from credit and '2'. Text and comments come from whichever line
            // table matches.
            string sql = string.Format("select j.ID,j.accounting_date, ac.account,ac.title,IF(NOT ISNULL(j.`ID_sales_lines`),j.debit,j.credit) as net_amount, IF(NOT ISNULL(j.`ID_sales_lines`),'1','2') AS tax,IF(NOT ISNULL(j.`ID_sales_lines`), sl.bussiness_event, pl.bussiness_event)  AS text,IF(NOT ISNULL(j.`ID_sales_lines`), sl.detailes, pl.detailes)  AS comments,j.ok_acc from journal j LEFT JOIN `sales_lines`AS sl ON j.ID_sales_lines=sl.ID LEFT JOIN `purchase_lines` AS pl ON j.ID_purchase_lines=pl.ID LEFT JOIN accounting ac on ac.ID=j.ID_accounting where j.ID_sales_header=0 and j.ID_purchase_header=0 and j.Journal_category=3 {0}",sqlWhere);
            TDataSetStruct ret = DBUtils.GetDataSet(sql);
            if (ret.BasePackage.Result == 0)
            {
                grdLines.SuspendLayout();

                // Column widths are set after Setup because the columns exist only once the grid
                // is bound.
                grdLines.Setup(ret.dataSet, "ID", true);
                grdLines.Columns["accounting_date"].Width = 80;
                grdLines.Columns["account"].Width = 100;
                grdLines.Columns["title"].Width = 100;
                grdLines.Columns["comments"].Width = 300;
                grdLines.InitialOrdering(grdLines.Columns["accounting_date"], TOrderType.asc);

                if (recID != -1)
                    grdLines.Locate("ID", recID);

                grdLines.ResumeLayout();
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgUploadJournal::SetupGrid():" + ret.BasePackage.LogMessage);
            }
            // Edit and delete are enabled only when rows exist. This also runs after a failed
            // load, so it then reflects the previous contents.
            btnEditLine.Enabled = grdLines.Rows.Count > 0;
            btnDeleteLine.Enabled = grdLines.Rows.Count > 0;
        }


        /// <summary>
        /// Handles both add and edit. For add, recID stays -1, so the editor starts a new record
        /// for the chosen invoice line.
        /// </summary>
        private void btnLines_Click(object sender, EventArgs e)
        {
            dlgMixedJournalLineEdit ef = new dlgMixedJournalLineEdit();
            try
            {
                ef.HasOwnTransaction = false; //need it to edit

                ef.IsDemaractaion = true;

                // Turned back on in finally, including on the early return when the selection
                // dialog is cancelled.
                SyncGrid = false;

                int recID = -1;

                if (sender == btnAddLine)
                {
                    dlgSelectInvoiceLineForNewDemarcation f;
                    f = new dlgSelectInvoiceLineForNewDemarcation();

                    f.Setup(SHID, PHID);
                    DialogResult fdr = f.ShowDialog();
                    if (f.DialogResult == DialogResult.Cancel)
                        return;

                    // A selection dialog whose SHID is not -1 means the chosen line is a sales
                    // line; otherwise it is a purchase line.
                    if (f.SHID != -1)
                        ef.SLID = f.grdLinesNew.CurrentID;
                    else
                        ef.PLID = f.grdLinesNew.CurrentID;
                }

                if (sender == btnEditLine)
                {
                    recID = grdLines.CurrentID;
                }

                // A nonzero result shows an insert error, and the editor is never shown.
                int reterr = ef.Setup(recID, false, false);
                if (reterr == 0)
                {
                    DialogResult dr = ef.ShowDialog();
                    if (ef.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and selects the record the editor saved.
                        SetupGrid(ef.recID);
                    }
                }
                else
                {
                    Functions.ShowInsertError();
                }
            }
            catch (Exception ew)
            {
                gf.pMessage("Σφάλμα κατά την προσθήκη εγγραφής στο ημερολόγιο!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgDemarcateionMixedJournalLines()::btnLines_Click():" + ew.Message);
            }
            finally
            {
                SyncGrid = true;
                // The editor is disposed on every path, including cancel and exceptions.
                ef.Dispose();
            }
        }


        /// <summary>
        /// Asks for confirmation, then deletes the current grid row.
        /// </summary>
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
            {
                return;
            }

            try
            {
                TTransactionStruct tr = DBUtils.BeginTransaction();
                TBaseStruct bs = DBUtils.RunOneSQL("delete from journal where ID=" + grdLines.CurrentID, false, false);
                // A nonzero Result means the delete failed: it is logged and reported, the
                // transaction is rolled back, and the grid is not reloaded.
                if (bs.Result != 0)
                {
                    FileUtils.WriteInLogIMA("dlgMixedJournalLineEdit::btnDeleteLine_Click()::delete:" + bs.LogMessage);
                    DialogResult dr = gf.pMessage("Δεν ήταν δυνατή η αποθήκευση των στοιχείων.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    TBaseStruct bs2 = DBUtils.Rollback();
                    return;
                }

                TBaseStruct bs3 = DBUtils.Commit();

                // Reloads with no selection because the deleted row no longer exists.
                SetupGrid(-1);
            }
            catch
            {
                // Any exception rolls back without a message to the user.
                TBaseStruct bs2 = DBUtils.Rollback();
                return;
            }

        }


        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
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
        /// Designer layout; the add and edit buttons share btnLines_Click, and delete uses its own
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDemarcateionMixedJournalLines));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new pComponents.pPanel();
            this.grdLines = new pComponents.pDBGridViewSpecial_Ima2();
            this.tsLines = new pComponents.pToolStrip();
            this.btnAddLine = new System.Windows.Forms.ToolStripButton();
            this.btnEditLine = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteLine = new System.Windows.Forms.ToolStripButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            this.tsLines.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 555);
            this.pPanel1.Size = new System.Drawing.Size(882, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(682, 1);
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
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pnlMain.Controls.Add(this.grdLines);
            this.pnlMain.Controls.Add(this.tsLines);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(882, 554);
            this.pnlMain.TabIndex = 1;
            // 
            // grdLines
            // 
            this.grdLines.AllowUserToAddRows = false;
            this.grdLines.AllowUserToDeleteRows = false;
            this.grdLines.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLines.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLines.DisplayBlobRectangle = true;
            this.grdLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLines.GridSettings = this.grs;
            this.grdLines.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdLines.HiddenFields")));
            this.grdLines.HideFieldsSetAsHidden = true;
            this.grdLines.Language = null;
            this.grdLines.Location = new System.Drawing.Point(0, 31);
            this.grdLines.MenuImageList = null;
            this.grdLines.MultiSelect = false;
            this.grdLines.Name = "grdLines";
            this.grdLines.NoOrderFields = null;
            this.grdLines.OrderingColumnDiffColor = true;
            this.grdLines.ReadOnly = true;
            this.grdLines.RowTemplate.Height = 17;
            this.grdLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLines.ShowChecks = false;
            this.grdLines.ShowColProp = false;
            this.grdLines.ShowExport = true;
            this.grdLines.ShowZeros = true;
            this.grdLines.Size = new System.Drawing.Size(882, 523);
            this.grdLines.TabIndex = 14;
            this.grdLines.WrapTitle = false;
            // 
            // tsLines
            // 
            this.tsLines.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsLines.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsLines.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsLines.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsLines.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddLine,
            this.btnEditLine,
            this.btnDeleteLine});
            this.tsLines.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsLines.Location = new System.Drawing.Point(0, 0);
            this.tsLines.Name = "tsLines";
            this.tsLines.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsLines.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsLines.Size = new System.Drawing.Size(882, 31);
            this.tsLines.TabIndex = 13;
            this.tsLines.Text = "pToolStrip1";
            // 
            // btnAddLine
            // 
            this.btnAddLine.Image = global::ima.Properties.Resources.document_add;
            this.btnAddLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAddLine.Size = new System.Drawing.Size(71, 20);
            this.btnAddLine.Text = "Προσθήκη";
            this.btnAddLine.Click += new System.EventHandler(this.btnLines_Click);
            // 
            // btnEditLine
            // 
            this.btnEditLine.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEditLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditLine.Name = "btnEditLine";
            this.btnEditLine.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEditLine.Size = new System.Drawing.Size(67, 20);
            this.btnEditLine.Text = "Επεξεργ.";
            this.btnEditLine.Click += new System.EventHandler(this.btnLines_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Image = global::ima.Properties.Resources.document_delete;
            this.btnDeleteLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDeleteLine.Size = new System.Drawing.Size(80, 20);
            this.btnDeleteLine.Text = "Διαγραφ.";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // dlgDemarcateionMixedJournalLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 591);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgDemarcateionMixedJournalLines";
            this.SaveSettings = true;
            this.Text = "ΕΙΣΑΓΩΓΗ ΕΓΓΡΑΦΩΝ ΔΙΑΚΡΙΤΙΚΟΥ ΛΟΓΑΡΙΑΣΜΟΥ";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            this.tsLines.ResumeLayout(false);
            this.tsLines.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
