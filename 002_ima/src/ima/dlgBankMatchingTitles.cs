/*
 * Shows bank-import match results in a grid and lets the user tick the rows to keep. The caller
 * passes a DataSet to Setup, and each row's match type and tick live in the grid cells. Clicks,
 * the All and None buttons and the F2 and F3 keys all change that tick column. The paint handlers
 * read the same cells to colour each row and draw its header mark. OK only sets DialogResult, so
 * the ticked rows remain in the grid and its data for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using pComponents;
using pCommon;
using Repository;
using Utils;

namespace ima
{
    public class dlgBankMatchingTitles : dlgBase
    {
        // The grid's tick and match-type column names: no file holds them, so each gives its own name.
        private static class C
        {
            public const string CmjPro_Imp = "CmjPro_Imp", CmjPro_MatchType = "CmjPro_MatchType";
        }

        private DataSet _dt;
        private pPanel grp1;

        #region " DESIGNER AREA "
        public pDBGridViewSpecial_Ima2 grd;
        private pToolStrip toolBar;
        private ToolStripButton cmdAll;
        private ToolStripButton cmdNone;
        private System.Windows.Forms.Panel pnlToolBarSeparator;
        private pCollapsePanel cpHelp;
        private pTableLayoutPanel tblHelp;
        private pLabel lblHelp;
        private pPanel pnlHelp1;
        private System.ComponentModel.IContainer components = null;

        public dlgBankMatchingTitles()
        {
            // The designer sets grd.Language to null, so the language has to be assigned after
            // InitializeComponent or it would be overwritten.
            InitializeComponent();

            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolBar);
        }
        #endregion

        public int Setup(DataSet dt)
        {
            _dt = dt;
            // The grid gets the DataSet with 8, ascending order, cmAll check mode and the user's
            // multiline-header setting; Setup always returns 0.
            grd.Setup(_dt, 8, TOrderType.asc, TRecordCheckMode.cmAll, GV.gv.UserData.HeadersMultiline);

            return 0;
        }

        #region " FORM EVENTS "
        void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header row, which has no tick to toggle.
            if (e.RowIndex == -1)
                return;
            
            SysEnums.seBankImportMatchType MatchType= (SysEnums.seBankImportMatchType)FinFunc.GetObjValInt(grd.Rows[e.RowIndex].Cells[C.CmjPro_MatchType].Value, 0);
            DataGridViewCell chk = grd.Rows[e.RowIndex].Cells[C.CmjPro_Imp];
            
            // Rows of type nomatch cannot be ticked by clicking, although the All button still
            // ticks them.
            if (MatchType==SysEnums.seBankImportMatchType.nomatch)
                return;
            
            // The grid is ReadOnly, so the tick is flipped here; Convert.ToBoolean turns a null
            // cell into false, so an empty tick becomes true.
            chk.Value = !Convert.ToBoolean(chk.Value);
            // Invalidate repaints the row headers so the ticked or partial mark follows the new
            // value.
            grd.Invalidate();
        }

        void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                bool chk;
                SysEnums.seBankImportMatchType MatchType;

                // Only row-header cells of data rows get a mark; exceptions are swallowed so a bad
                // cell value cannot break painting.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    chk = Convert.ToBoolean(grd.Rows[e.RowIndex].Cells[C.CmjPro_Imp].Value);
                    MatchType = (SysEnums.seBankImportMatchType)FinFunc.GetObjValInt(grd.Rows[e.RowIndex].Cells[C.CmjPro_MatchType].Value, 0);

                    // The ticked mark follows the tick column for every row; partial rows show
                    // the partial mark only while unticked.
                    if (chk)
                        gf.DrawUserImage(12, 12, ImaColors.picChecked, e, 25);
                    else if (MatchType == SysEnums.seBankImportMatchType.partial)
                        gf.DrawUserImage(12, 12, ImaColors.picPartial, e, 25);
                }
            }
            catch { }
        }

        void grd_pBeforeCellPainting(object sender, int column, int row, DataGridViewRow m)
        {
            // Reset to white first so the previous row's colour does not carry over; rows that are
            // neither match nor partial, or that throw, stay white.
            grd.SpecialBackColor = Color.White;

            try
            {
                Boolean chk = Convert.ToBoolean(m.Cells[C.CmjPro_Imp].Value);
                SysEnums.seBankImportMatchType MatchType = (SysEnums.seBankImportMatchType)FinFunc.GetObjValInt(m.Cells[C.CmjPro_MatchType].Value, 0);

                if (MatchType == SysEnums.seBankImportMatchType.match)
                {
                    grd.SpecialBackColor = ImaColors.ImaGreenCell;
                }
                else if (MatchType == SysEnums.seBankImportMatchType.partial)
                    grd.SpecialBackColor = ImaColors.ImaOrangeCell;
            }
            catch { }
        }

        /// <summary>
        /// Every row is ticked, including nomatch rows that a click would refuse.
        /// </summary>
        private void cmdAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in grd.Rows)
            {
                DataGridViewCell chk = r.Cells[C.CmjPro_Imp];
                chk.Value = true;
                grd.Invalidate();
            }
        }

        private void cmdNone_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in grd.Rows)
            {
                DataGridViewCell chk = r.Cells[C.CmjPro_Imp];
                chk.Value = false;
                grd.Invalidate();
            }
        }

        void dlgDoc_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and F3 reuse the toolbar handlers, which ignore their sender and event arguments.
            if (e.KeyCode == Keys.F2)
                cmdAll_Click(null, null);

            if (e.KeyCode == Keys.F3)
                cmdNone_Click(null, null);
        }
        #endregion

        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and single-select with full-row selection, and its click and paint
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBankMatchingTitles));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grp1 = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.toolBar = new pComponents.pToolStrip();
            this.cmdAll = new System.Windows.Forms.ToolStripButton();
            this.cmdNone = new System.Windows.Forms.ToolStripButton();
            this.pnlToolBarSeparator = new System.Windows.Forms.Panel();
            this.cpHelp = new pComponents.pCollapsePanel();
            this.tblHelp = new pComponents.pTableLayoutPanel();
            this.lblHelp = new pComponents.pLabel();
            this.pnlHelp1 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.toolBar.SuspendLayout();
            this.cpHelp.SuspendLayout();
            this.tblHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 535);
            this.pPanel1.Size = new System.Drawing.Size(841, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(641, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ERROR_3.ICO");
            this.imlGridMenu.Images.SetKeyName(1, "addbookmark.png");
            this.imlGridMenu.Images.SetKeyName(2, "check_redflag");
            this.imlGridMenu.Images.SetKeyName(3, "CHECK_1");
            this.imlGridMenu.Images.SetKeyName(4, "forbid2.ico");
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.grd);
            this.grp1.Controls.Add(this.toolBar);
            this.grp1.Controls.Add(this.pnlToolBarSeparator);
            this.grp1.Controls.Add(this.cpHelp);
            this.grp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.grp1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.grp1.Location = new System.Drawing.Point(0, 0);
            this.grp1.Name = "grp1";
            this.grp1.Padding = new System.Windows.Forms.Padding(6);
            this.grp1.Size = new System.Drawing.Size(841, 535);
            this.grp1.TabIndex = 3;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(6, 37);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = true;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = false;
            this.grd.Size = new System.Drawing.Size(829, 430);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 8;
            this.grd.WrapTitle = false;
            this.grd.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grd_pBeforeCellPainting);
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            // 
            // toolBar
            // 
            this.toolBar.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolBar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolBar.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdAll,
            this.cmdNone});
            this.toolBar.Location = new System.Drawing.Point(6, 6);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolBar.Size = new System.Drawing.Size(829, 31);
            this.toolBar.TabIndex = 13;
            this.toolBar.Text = "pToolStrip1";
            // 
            // cmdAll
            // 
            this.cmdAll.Image = global::ima.Properties.Resources.check;
            this.cmdAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAll.Name = "cmdAll";
            this.cmdAll.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdAll.Size = new System.Drawing.Size(171, 20);
            this.cmdAll.Text = "Seleccionar Todos ( F2 )";
            this.cmdAll.Click += new System.EventHandler(this.cmdAll_Click);
            // 
            // cmdNone
            // 
            this.cmdNone.Image = global::ima.Properties.Resources.Uncheck;
            this.cmdNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNone.Name = "cmdNone";
            this.cmdNone.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdNone.Size = new System.Drawing.Size(186, 20);
            this.cmdNone.Text = "Deseleccionar Todos ( F3 )";
            this.cmdNone.Click += new System.EventHandler(this.cmdNone_Click);
            // 
            // pnlToolBarSeparator
            // 
            this.pnlToolBarSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlToolBarSeparator.Location = new System.Drawing.Point(6, 467);
            this.pnlToolBarSeparator.Name = "pnlToolBarSeparator";
            this.pnlToolBarSeparator.Size = new System.Drawing.Size(829, 6);
            this.pnlToolBarSeparator.TabIndex = 12;
            // 
            // cpHelp
            // 
            this.cpHelp.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpHelp.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpHelp.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpHelp.Controls.Add(this.tblHelp);
            this.cpHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpHelp.FullHeight = 56;
            this.cpHelp.FullWidth = 200;
            this.cpHelp.Int1 = 0;
            this.cpHelp.Int2 = 0;
            this.cpHelp.Int3 = 0;
            this.cpHelp.Int4 = 0;
            this.cpHelp.Location = new System.Drawing.Point(6, 473);
            this.cpHelp.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpHelp.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpHelp.Name = "cpHelp";
            this.cpHelp.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpHelp.Size = new System.Drawing.Size(829, 56);
            this.cpHelp.Str1 = null;
            this.cpHelp.Str2 = null;
            this.cpHelp.Str3 = null;
            this.cpHelp.Str4 = null;
            this.cpHelp.TabIndex = 10;
            this.cpHelp.Title = "";
            this.cpHelp.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpHelp.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpHelp.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpHelp.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // tblHelp
            // 
            this.tblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblHelp.ColumnCount = 2;
            this.tblHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblHelp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblHelp.Controls.Add(this.lblHelp, 1, 0);
            this.tblHelp.Controls.Add(this.pnlHelp1, 0, 0);
            this.tblHelp.Location = new System.Drawing.Point(6, 28);
            this.tblHelp.Name = "tblHelp";
            this.tblHelp.RowCount = 1;
            this.tblHelp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblHelp.Size = new System.Drawing.Size(817, 22);
            this.tblHelp.TabIndex = 25;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.AutoSize = true;
            this.lblHelp.Int1 = 0;
            this.lblHelp.Location = new System.Drawing.Point(23, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.pText1 = "";
            this.lblHelp.pText2 = "";
            this.lblHelp.pText3 = "";
            this.lblHelp.Size = new System.Drawing.Size(791, 19);
            this.lblHelp.TabIndex = 23;
            this.lblHelp.Text = "OTs con IMPORTe igual al del pago";
            this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp.UseCompatibleTextRendering = true;
            // 
            // pnlHelp1
            // 
            this.pnlHelp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(253)))), ((int)(((byte)(208)))));
            this.pnlHelp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelp1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlHelp1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlHelp1.Location = new System.Drawing.Point(3, 3);
            this.pnlHelp1.Name = "pnlHelp1";
            this.pnlHelp1.Size = new System.Drawing.Size(14, 16);
            this.pnlHelp1.TabIndex = 25;
            // 
            // dlgBankMatchingTitles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 571);
            this.ControlBox = true;
            this.Controls.Add(this.grp1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBankMatchingTitles";
            this.SaveSettings = true;
            this.Text = "dlgBankMatchingTitles";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgDoc_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grp1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.cpHelp.ResumeLayout(false);
            this.tblHelp.ResumeLayout(false);
            this.tblHelp.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
