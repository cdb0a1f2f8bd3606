/*
 * A dialog shows the records for one phId in a read-only grid and lets the user reload them, print
 * the current row, or open its uploaded documents. Setup stores the id and calls LoadData, which
 * formats the id into a query, restores the saved grid layout, binds the result and can re-select
 * a row by key. The layout is saved again when the form closes. Row headers get a dot image when
 * one column of that row holds a non-empty value.
 */
namespace ima
{
    using A;
    using DatabaseUtils;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    public class dlgDeliveryLettersManagement : Repository.dlgBase
    {
        private pComponents.pToolStrip toolStripMain;
        private ToolStripButton btnAdd;
        private ToolStripSeparator sepAdd;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator sepRefresh;
        private ToolStripSeparator sepPrint;
        private ToolStripButton btnDocuments;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 grdLetters;
        private pComponents.pCollapsePanel cpLegend;
        private pComponents.pTableLayoutPanel tlpLegend;
        private pComponents.pPanel pnlLegendColor;
        private pComponents.pLabel lblLegend;
        private pComponents.pPanel pnlLegendSeparator;
        private ToolStripButton btnPrint;
        /// <summary>
        /// Stays -1 until Setup runs, so Setup must be called before the grid can hold data.
        /// </summary>
        private int phId = -1;
        private IContainer components = null;

        public dlgDeliveryLettersManagement()
        {
            this.InitializeComponent();
            this.grdLetters.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(this.toolStripMain);
        }

        public void Setup(int phID)
        {
            this.phId = phID;
            this.LoadData(-1);
        }

        private void LoadData(int locateId)
        {
            // The stored phId is formatted into the command text, so each load reflects the id
            // given to Setup.
            string cmdText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3074019), this.phId);
            Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(cmdText);
            // A Result of 0 counts as success; any other value only logs the package's message and
            // leaves the grid as it was.
            if (dataSet.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.grdLetters, this.Name);
                this.grdLetters.Setup(dataSet.dataSet, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2666100), GV.gv.UserData.HeadersMultiline);
                // -1 means no row to locate, as on the first load from Setup; Refresh passes the
                // current row id so the same row is selected again after reloading.
                if (locateId != -1)
                {
                    this.grdLetters.Locate(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2666100), locateId);
                }
            }
            else
            {
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3074875) + dataSet.BasePackage.LogMessage);
            }
            // Focus returns to the grid whether or not the load succeeded.
            this.grdLetters.Focus();
        }

        private void dlgDeliveryLettersManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the form's Name as the key, the same one LoadData reads the layout with.
            GridFunctions.SaveGridProperties(this.grdLetters, this.Name);
        }

        private void grdLetters_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Column -1 is the row header, and row -1 is the column header row, so only
                // data-row headers are painted here.
                if ((e.ColumnIndex == -1) && (e.RowIndex > -1))
                {
                    // A null cell value makes ToString throw, and the empty catch then skips the
                    // dot for that row.
                    if (this.grdLetters.Rows[e.RowIndex].Cells[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862313)].Value.ToString() != "")
                    {
                        gf.DrawUserImage(12, 12, RowHeaderImages.RefusedRowDot, e, 0x19);
                    }
                }
            }
            catch
            {
            }
        }

        private void dlgDeliveryLettersManagement_Load(object sender, EventArgs e)
        {
            this.cpLegend.Collapsed = GV.gv.UserData.CollapsePanels;
        }

        private void btnDocuments_Click(object sender, EventArgs e)
        {
            // -1 means no row is current, so no dialog opens.
            if (this.grdLetters.CurrentID != -1)
            {
                dlgUploadedDocs docs = new dlgUploadedDocs();
                docs.Setup(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1862004), this.grdLetters.CurrentID);
                docs.ShowDialog();
                // ShowDialog blocks until the user closes the dialog, so it is disposed only after
                // use.
                docs.Dispose();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadData(this.grdLetters.CurrentID);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The current row id and the modifier keys held at click time go to the print call.
            if (this.grdLetters.Rows.Count != 0)
            {
                PrintReports.PrintDeliveryLetter(this.grdLetters.CurrentID, SysEnums.seDeliveryLetterType.dlt_in, Control.ModifierKeys);
            }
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
        /// The Add button and its separator are created hidden; only Refresh, Print and Documents
        /// get click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgDeliveryLettersManagement));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.toolStripMain = new pComponents.pToolStrip();
            this.btnAdd = new ToolStripButton();
            this.sepAdd = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.sepRefresh = new ToolStripSeparator();
            this.btnPrint = new ToolStripButton();
            this.sepPrint = new ToolStripSeparator();
            this.btnDocuments = new ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.grdLetters = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpLegend = new pComponents.pCollapsePanel();
            this.tlpLegend = new pComponents.pTableLayoutPanel();
            this.pnlLegendColor = new pComponents.pPanel();
            this.lblLegend = new pComponents.pLabel();
            this.pnlLegendSeparator = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize) this.grdLetters).BeginInit();
            this.cpLegend.SuspendLayout();
            this.tlpLegend.SuspendLayout();
            base.SuspendLayout();
            this.pPanel1.Location = new Point(0, 0x270);
            this.pPanel1.Size = new Size(0x420, 0x24);
            this.pPanel3.Location = new Point(0x358, 1);
            this.imlGridMenu.ImageStream = (ImageListStreamer) manager.GetObject(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
            this.imlGridMenu.Images.SetKeyName(0, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            this.toolStripMain.GradientBegin = Color.Gainsboro;
            this.toolStripMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStripMain.GradientEnd = Color.WhiteSmoke;
            this.toolStripMain.GripMargin = new Padding(0);
            this.toolStripMain.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItemCollection items = this.toolStripMain.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { 
                this.btnAdd, this.sepAdd, this.btnRefresh, this.sepRefresh, this.btnPrint, this.sepPrint, this.btnDocuments
             };
            items.AddRange(toolStripItems);
            this.toolStripMain.Location = new Point(0, 0);
            this.toolStripMain.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52997);
            this.toolStripMain.Padding = new Padding(2, 4, 2, 4);
            this.toolStripMain.RenderMode = ToolStripRenderMode.Professional;
            this.toolStripMain.Size = new Size(0x420, 0x1f);
            this.toolStripMain.TabIndex = 0x17;
            this.toolStripMain.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);
            this.btnAdd.Image = (Image) manager.GetObject(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1518267));
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53032);
            this.btnAdd.Padding = new Padding(20, 0, 0, 0);
            this.btnAdd.Size = new Size(0x43, 0x14);
            this.btnAdd.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(861);
            this.btnAdd.Visible = false;
            this.sepAdd.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53108);
            this.sepAdd.Size = new Size(6, 0x17);
            this.sepAdd.Visible = false;
            this.btnRefresh.Image = (Image) Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53147);
            this.btnRefresh.Padding = new Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new Size(0x56, 20);
            this.btnRefresh.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(74318);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.sepRefresh.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(407995);
            this.sepRefresh.Size = new Size(6, 0x17);
            this.btnPrint.Image = (Image) Properties.Resources.Printer;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53232);
            this.btnPrint.Padding = new Padding(20, 0, 0, 0);
            this.btnPrint.Size = new Size(0x48, 20);
            this.btnPrint.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53265);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.sepPrint.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53193);
            this.sepPrint.Size = new Size(6, 0x17);
            this.btnDocuments.Image = (Image) Properties.Resources.Document_Web;
            this.btnDocuments.ImageTransparentColor = Color.Magenta;
            this.btnDocuments.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72148);
            this.btnDocuments.Size = new Size(0x65, 20);
            this.btnDocuments.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72181);
            this.btnDocuments.Click += new EventHandler(this.btnDocuments_Click);
            this.pnlMain.Controls.Add(this.grdLetters);
            this.pnlMain.Controls.Add(this.cpLegend);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new Point(0, 0x1f);
            this.pnlMain.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73140);
            this.pnlMain.Size = new Size(0x420, 593);
            this.pnlMain.TabIndex = 0x18;
            this.grdLetters.AllowUserToAddRows = false;
            this.grdLetters.AllowUserToDeleteRows = false;
            this.grdLetters.BackgroundColor = Color.Silver;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9f);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.grdLetters.ColumnHeadersDefaultCellStyle = style;
            this.grdLetters.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8f);
            style2.ForeColor = Color.DimGray;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdLetters.DefaultCellStyle = style2;
            this.grdLetters.DisplayBlobRectangle = true;
            this.grdLetters.Dock = DockStyle.Fill;
            this.grdLetters.GridSettings = grsWhite;
            this.grdLetters.HiddenFields = (StringCollection) manager.GetObject(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53276));
            this.grdLetters.HideFieldsSetAsHidden = true;
            this.grdLetters.Language = null;
            this.grdLetters.Location = new Point(0, 0);
            this.grdLetters.MenuImageList = null;
            this.grdLetters.MultiSelect = false;
            this.grdLetters.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53309);
            this.grdLetters.NoOrderFields = null;
            this.grdLetters.OrderingColumnDiffColor = false;
            this.grdLetters.ReadOnly = true;
            this.grdLetters.RowHeadersWidth = 0x37;
            this.grdLetters.RowTemplate.Height = 0x11;
            this.grdLetters.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdLetters.ShowChecks = false;
            this.grdLetters.ShowColProp = true;
            this.grdLetters.ShowExport = true;
            this.grdLetters.ShowZeros = true;
            this.grdLetters.Size = new Size(0x420, 0x219);
            this.grdLetters.TabIndex = 6;
            this.grdLetters.WrapTitle = false;
            this.grdLetters.CellPainting += new DataGridViewCellPaintingEventHandler(this.grdLetters_CellPainting);
            this.cpLegend.ColorArrow = Color.FromArgb(0, 0x80, 0xc0);
            this.cpLegend.ColorInnerLine = Color.FromArgb(0xee, 0xf3, 250);
            this.cpLegend.ColorOuterLine = Color.FromArgb(0xc4, 0xd1, 0xde);
            this.cpLegend.Controls.Add(this.tlpLegend);
            this.cpLegend.Dock = DockStyle.Bottom;
            this.cpLegend.FullHeight = 0x38;
            this.cpLegend.FullWidth = 200;
            this.cpLegend.Int1 = 0;
            this.cpLegend.Int2 = 0;
            this.cpLegend.Int3 = 0;
            this.cpLegend.Int4 = 0;
            this.cpLegend.Location = new Point(0, 0x219);
            this.cpLegend.MainGradientEndColor = Color.FromArgb(0xbf, 0xdb, 0xff);
            this.cpLegend.MainGradientStartColor = Color.FromArgb(0xe1, 0xee, 0xff);
            this.cpLegend.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72648);
            this.cpLegend.SepparatorLineColor = Color.FromArgb(0xc4, 0xd1, 0xde);
            this.cpLegend.Size = new Size(0x420, 0x38);
            this.cpLegend.Str1 = null;
            this.cpLegend.Str2 = null;
            this.cpLegend.Str3 = null;
            this.cpLegend.Str4 = null;
            this.cpLegend.TabIndex = 7;
            this.cpLegend.Title = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72667);
            this.cpLegend.TitleAntiAlias = false;
            this.cpLegend.TitleFont = new Font(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51388), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cpLegend.TitleFontColor = Color.FromArgb(0x5d, 0x41, 160);
            this.cpLegend.TitleGradientEndColor = Color.FromArgb(0xb0, 210, 0xff);
            this.cpLegend.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            this.tlpLegend.ColumnCount = 8;
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle());
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpLegend.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpLegend.Controls.Add(this.pnlLegendColor, 2, 0);
            this.tlpLegend.Controls.Add(this.lblLegend, 1, 0);
            this.tlpLegend.Controls.Add(this.pnlLegendSeparator, 3, 0);
            this.tlpLegend.Location = new Point(8, 0x1d);
            this.tlpLegend.Margin = new Padding(0);
            this.tlpLegend.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21569);
            this.tlpLegend.RowCount = 1;
            this.tlpLegend.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpLegend.Size = new Size(0x390, 0x15);
            this.tlpLegend.TabIndex = 20;
            this.pnlLegendColor.BackColor = Color.PaleGoldenrod;
            this.pnlLegendColor.BorderStyle = BorderStyle.FixedSingle;
            this.pnlLegendColor.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            this.pnlLegendColor.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlLegendColor.Location = new Point(0x4b, 3);
            this.pnlLegendColor.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52397);
            this.pnlLegendColor.Size = new Size(0x10, 15);
            this.pnlLegendColor.TabIndex = 10;
            this.lblLegend.AutoSize = true;
            this.lblLegend.Dock = DockStyle.Fill;
            this.lblLegend.Int1 = 0;
            this.lblLegend.Location = new Point(3, 0);
            this.lblLegend.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13470);
            this.lblLegend.Padding = new Padding(10, 0, 0, 0);
            this.lblLegend.pText1 = "";
            this.lblLegend.pText2 = "";
            this.lblLegend.pText3 = "";
            this.lblLegend.Size = new Size(0x42, 0x15);
            this.lblLegend.TabIndex = 11;
            this.lblLegend.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2693382);
            this.lblLegend.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLegend.UseCompatibleTextRendering = true;
            this.pnlLegendSeparator.BackColor = Color.DarkGray;
            this.pnlLegendSeparator.Dock = DockStyle.Right;
            this.pnlLegendSeparator.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            this.pnlLegendSeparator.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlLegendSeparator.Location = new Point(110, 3);
            this.pnlLegendSeparator.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52146);
            this.pnlLegendSeparator.Size = new Size(1, 15);
            this.pnlLegendSeparator.TabIndex = 0x1a;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x420, 660);
            this.ControlBox = true;
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.toolStripMain);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            base.Name = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3074952);
            this.SaveSettings = true;
            this.Text = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3075009);
            base.FormClosing += new FormClosingEventHandler(this.dlgDeliveryLettersManagement_FormClosing);
            base.Load += new EventHandler(this.dlgDeliveryLettersManagement_Load);
            base.Controls.SetChildIndex(this.pPanel1, 0);
            base.Controls.SetChildIndex(this.toolStripMain, 0);
            base.Controls.SetChildIndex(this.pnlMain, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((ISupportInitialize) this.grdLetters).EndInit();
            this.cpLegend.ResumeLayout(false);
            this.tlpLegend.ResumeLayout(false);
            this.tlpLegend.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
