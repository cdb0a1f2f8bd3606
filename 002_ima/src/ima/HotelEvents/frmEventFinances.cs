/*
 * Loads event finance figures for a date range, a status text and four document-type checkboxes
 * into a read-only grid, and computes two remaining-balance columns for each row. When the form
 * loads, the date range comes from global report dates. The Refresh button and F2 reload the grid
 * with the current filters. Details opens a modal dialog for the selected row.
 */
namespace ima.HotelEvents
{
    using DatabaseUtils;
    using ima;
    using pCommon;
    using pComponents;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;
    using ima.Properties;

    public class frmEventFinances : frmChildBase
    {
        /// <summary>
        /// Holds the last successful query result; the grid is bound to its first table.
        /// </summary>
        private TDataSetStruct dsSTable;
        private pToolStrip pToolStrip1;
        private ToolStripButton bRefresh;
        private ToolStripButton tbPrint;
        private pPanel pPanel1;
        private pDBGridViewSpecial_Ima2 dgvData;
        private pPanel pnlDGVMenu;
        private pCollapsePanel plnFilter;
        private Label label2;
        private Label label1;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private ToolStripButton bDetails;
        private pCheckBox cbEvent;
        private pCheckBox cbGroup;
        private pCheckBox cbStandalone;
        private pCheckBox cbIntern;
        private pTextBox Status;
        private pLabel pLabel3;
        private IContainer components = null;

        public frmEventFinances()
        {
            // Must run first so the grid exists before its Language is set; InitializeComponent
            // sets Language to null, which this line then overrides.
            this.InitializeComponent();
            this.dgvData.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(this.pToolStrip1);
        }

        private void bformshow_Click(object sender, EventArgs e)
        {
            this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;
            // -1 means no date is set, which is also the designer default; begin then falls back
            // to January 1 of the server year and end to the server date.
            if (this.dtpBegin.Value == -1)
            {
                this.dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            }
            if (this.dtpEnd.Value == -1)
            {
                this.dtpEnd.Value = GV.gv.ServerDate.date_int;
            }
            this.GetTheData();
        }

        private void GetTheData()
        {
            this.dsSTable = DBUtils.GetDataSet(FinFunc.GetSQLEventFinances(this.dtpBegin.Value, this.dtpEnd.Value, this.cbIntern.Checked, this.cbEvent.Checked, this.cbGroup.Checked, this.cbStandalone.Checked, this.Status.Text));
            // A non-zero Result counts as failure: the log message is written, the user is warned,
            // and the grid keeps its previous data.
            if (this.dsSTable.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA(Environment.NewLine + this.dsSTable.BasePackage.LogMessage);
                gf.pMessage(ima.Language.strErrorGettingData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            foreach (DataRow row in this.dsSTable.dataSet.Tables[0].Rows)
            {
                // Missing values count as 0 because 0 is passed as the default. Example: INVOICED
                // 100, PAYED 60, ADVANCE_COUNT 10 gives CNT 30.
                row["CNT"] = FinFunc.GetObjValDecimal(row["INVOICED"], 0M, false) - FinFunc.GetObjValDecimal(row["PAYED"], 0M, false) - FinFunc.GetObjValDecimal(row["ADVANCE_COUNT"], 0M, false);
                row["ProgressSum"] = FinFunc.GetObjValDecimal(row["PROGRESS"], 0M, false) - FinFunc.GetObjValDecimal(row["PAYED"], 0M, false) - FinFunc.GetObjValDecimal(row["ADVANCE_SUM"], 0M, false);
            }
            this.dgvData.Setup(this.dsSTable.dataSet, this.dsSTable.dataSet.Tables[0].TableName, GV.gv.UserData.HeadersMultiline);
        }

        private void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dtpBegin_ValueChanged(object sender, EventArgs e)
        {
            this.GetTheData();
        }

        private void EntryFinances_Bills_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Reuses the Refresh button's handler, which ignores both of its arguments.
                this.dtpBegin_ValueChanged(null, null);
            }
        }

        private void ExecuteSQLCommand_Click(object sender, EventArgs e)
        {
            dlgEventFinancesDetails details = new dlgEventFinancesDetails();
            // Loads the dialog with the ID of the currently selected grid row; the dialog is
            // disposed once it closes.
            details.getData(this.dgvData.CurrentID);
            DialogResult drDialogResult = details.ShowDialog();
            details.Dispose();
        }

        private void menu1_MenuClick(object sender, EventArgs e)
        {
            // Grid settings are stored under the form's Name, which InitializeComponent sets to
            // "EntryFinances_Bills".
            GridFunctions.EditGridProperties(this.dgvData, base.Name);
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
        /// Wires Load to bformshow_Click, the Refresh button to dtpBegin_ValueChanged and Details
        /// to ExecuteSQLCommand_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmEventFinances));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.pToolStrip1 = new pToolStrip();
            this.bRefresh = new ToolStripButton();
            this.tbPrint = new ToolStripButton();
            this.bDetails = new ToolStripButton();
            this.pPanel1 = new pPanel();
            this.dgvData = new pDBGridViewSpecial_Ima2();
            this.pnlDGVMenu = new pPanel();
            this.plnFilter = new pCollapsePanel();
            this.cbEvent = new pCheckBox();
            this.cbGroup = new pCheckBox();
            this.cbStandalone = new pCheckBox();
            this.cbIntern = new pCheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dtpBegin = new pSpecialDateTimePicker();
            this.dtpEnd = new pSpecialDateTimePicker();
            this.pLabel3 = new pLabel();
            this.Status = new pTextBox();
            this.pToolStrip1.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.dgvData.BeginInit();
            this.plnFilter.SuspendLayout();
            base.SuspendLayout();
            base.imlGridMenu.ImageStream = (ImageListStreamer) manager.GetObject("imlGridMenu.ImageStream");
            base.imlGridMenu.Images.SetKeyName(0, "Edit");
            base.imlGridMenu.Images.SetKeyName(1, "Delete");
            base.imlGridMenu.Images.SetKeyName(2, "DefineRate");
            base.imlGridMenu.Images.SetKeyName(3, "BlackTickHS");
            base.imlGridMenu.Images.SetKeyName(4, "InComeLine");
            this.pToolStrip1.GradientBegin = Color.Gainsboro;
            this.pToolStrip1.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new Padding(0);
            this.pToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new ToolStripItem[] { this.bRefresh, this.tbPrint, this.bDetails });
            this.pToolStrip1.Location = new Point(0, 0);
            this.pToolStrip1.Name = "StandardToolstrip";
            this.pToolStrip1.Padding = new Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new Size(0x414, 0x1f);
            this.pToolStrip1.TabIndex = 0x19;
            this.pToolStrip1.Text = "pToolStrip1";
            this.bRefresh.Image = Resources.Refresh;
            this.bRefresh.ImageTransparentColor = Color.Magenta;
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Padding = new Padding(20, 0, 0, 0);
            this.bRefresh.Size = new Size(0x6d, 20);
            this.bRefresh.Text = "Aktualisieren";
            this.bRefresh.Click += new EventHandler(this.dtpBegin_ValueChanged);
            this.tbPrint.Image = Resources.Printer;
            this.tbPrint.ImageTransparentColor = Color.Magenta;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Padding = new Padding(20, 0, 0, 0);
            this.tbPrint.Size = new Size(0x52, 20);
            this.tbPrint.Text = "print Atleast";
            this.tbPrint.Visible = false;
            this.bDetails.Image = Resources.Table_Entry_Security_Check;
            this.bDetails.ImageTransparentColor = Color.Magenta;
            this.bDetails.Name = "bDetails";
            this.bDetails.Padding = new Padding(20, 0, 0, 0);
            this.bDetails.Size = new Size(0x52, 20);
            this.bDetails.Text = "Details";
            this.bDetails.Click += new EventHandler(this.ExecuteSQLCommand_Click);
            this.pPanel1.Controls.Add(this.dgvData);
            this.pPanel1.Controls.Add(this.pnlDGVMenu);
            this.pPanel1.Controls.Add(this.plnFilter);
            this.pPanel1.Dock = DockStyle.Fill;
            this.pPanel1.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            this.pPanel1.GradientStartColor = Color.FromArgb(210, 230, 0xff);
            this.pPanel1.Location = new Point(0, 0x1f);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Padding = new Padding(5);
            this.pPanel1.Size = new Size(0x414, 0x26d);
            this.pPanel1.TabIndex = 0x1b;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = Color.Silver;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgvData.ColumnHeadersDefaultCellStyle = style;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Tahoma", 8f);
            style2.ForeColor = Color.DimGray;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = style2;
            this.dgvData.DisplayBlobRectangle = true;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.GridSettings = grs;
            this.dgvData.HiddenFields = (System.Collections.Specialized.StringCollection) manager.GetObject("dgvData.HiddenFields");
            this.dgvData.HideFieldsSetAsHidden = true;
            this.dgvData.Language = null;
            this.dgvData.Location = new Point(5, 0x72);
            this.dgvData.MenuImageList = null;
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.NoOrderFields = null;
            this.dgvData.OrderingColumnDiffColor = true;
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 0x11;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowChecks = false;
            this.dgvData.ShowColProp = true;
            this.dgvData.ShowExport = true;
            this.dgvData.ShowZeros = true;
            this.dgvData.Size = new Size(0x402, 0x1f6);
            this.dgvData.StandardTab = true;
            this.dgvData.TabIndex = 6;
            this.dgvData.WrapTitle = false;
            this.dgvData.pOnPropChangeClick += new TMenuClickEvent(this.menu1_MenuClick);
            this.dgvData.CellContentClick += new DataGridViewCellEventHandler(this.dgvData_CellContentClick);
            this.pnlDGVMenu.Dock = DockStyle.Top;
            this.pnlDGVMenu.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            this.pnlDGVMenu.GradientStartColor = Color.FromArgb(210, 230, 0xff);
            this.pnlDGVMenu.Location = new Point(5, 0x6d);
            this.pnlDGVMenu.Name = "pnlDGVMenu";
            this.pnlDGVMenu.Size = new Size(0x402, 5);
            this.pnlDGVMenu.TabIndex = 5;
            this.plnFilter.ColorArrow = Color.FromArgb(0, 0x80, 0xc0);
            this.plnFilter.ColorInnerLine = Color.FromArgb(0xee, 0xf3, 250);
            this.plnFilter.ColorOuterLine = Color.FromArgb(0xc4, 0xd1, 0xde);
            this.plnFilter.Controls.Add(this.Status);
            this.plnFilter.Controls.Add(this.pLabel3);
            this.plnFilter.Controls.Add(this.cbEvent);
            this.plnFilter.Controls.Add(this.cbGroup);
            this.plnFilter.Controls.Add(this.cbStandalone);
            this.plnFilter.Controls.Add(this.cbIntern);
            this.plnFilter.Controls.Add(this.label2);
            this.plnFilter.Controls.Add(this.label1);
            this.plnFilter.Controls.Add(this.dtpBegin);
            this.plnFilter.Controls.Add(this.dtpEnd);
            this.plnFilter.Dock = DockStyle.Top;
            this.plnFilter.FullHeight = 0x68;
            this.plnFilter.FullWidth = 200;
            this.plnFilter.Int1 = 0;
            this.plnFilter.Int2 = 0;
            this.plnFilter.Int3 = 0;
            this.plnFilter.Int4 = 0;
            this.plnFilter.Location = new Point(5, 5);
            this.plnFilter.MainGradientEndColor = Color.FromArgb(0xbf, 0xdb, 0xff);
            this.plnFilter.MainGradientStartColor = Color.FromArgb(0xe1, 0xee, 0xff);
            this.plnFilter.Name = "plnFilter";
            this.plnFilter.SepparatorLineColor = Color.FromArgb(0xc4, 0xd1, 0xde);
            this.plnFilter.Size = new Size(0x402, 0x68);
            this.plnFilter.Str1 = null;
            this.plnFilter.Str2 = null;
            this.plnFilter.Str3 = null;
            this.plnFilter.Str4 = null;
            this.plnFilter.TabIndex = 2;
            this.plnFilter.Title = "Erweiterte Optionen";
            this.plnFilter.TitleAntiAlias = false;
            this.plnFilter.TitleFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.plnFilter.TitleFontColor = Color.FromArgb(0x5d, 0x41, 160);
            this.plnFilter.TitleGradientEndColor = Color.FromArgb(0xb0, 210, 0xff);
            this.plnFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 0xff);
            this.cbEvent.Checked = true;
            this.cbEvent.CheckState = CheckState.Checked;
            this.cbEvent.Location = new Point(0x139, 0x4c);
            this.cbEvent.Name = "cbEvent";
            this.cbEvent.Size = new Size(0xf1, 0x17);
            this.cbEvent.TabIndex = 5;
            this.cbEvent.Text = "Event Rechnungen";
            this.cbEvent.UseVisualStyleBackColor = true;
            this.cbGroup.Checked = true;
            this.cbGroup.CheckState = CheckState.Checked;
            this.cbGroup.Location = new Point(0x9a, 0x4c);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new Size(0x99, 0x17);
            this.cbGroup.TabIndex = 4;
            this.cbGroup.Text = "Gruppenbelege anzeigen";
            this.cbGroup.UseVisualStyleBackColor = true;
            this.cbStandalone.Checked = true;
            this.cbStandalone.CheckState = CheckState.Checked;
            this.cbStandalone.Location = new Point(6, 0x4c);
            this.cbStandalone.Name = "cbStandalone";
            this.cbStandalone.Size = new Size(0x8e, 0x17);
            this.cbStandalone.TabIndex = 3;
            this.cbStandalone.Text = "Einzelbelege anzeigen";
            this.cbStandalone.UseVisualStyleBackColor = true;
            this.cbIntern.Location = new Point(560, 0x4c);
            this.cbIntern.Name = "cbIntern";
            this.cbIntern.Size = new Size(0xf1, 0x17);
            this.cbIntern.TabIndex = 6;
            this.cbIntern.Text = "Intern berechnete Belege bier anzeigen";
            this.cbIntern.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x93, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x37, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "ab dem:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x41, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "für Zeitraum:";
            this.dtpBegin.EditorBackColor = SystemColors.Window;
            this.dtpBegin.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new Point(5, 0x30);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(0x73, 0x16);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            this.dtpEnd.EditorBackColor = SystemColors.Window;
            this.dtpEnd.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new Point(150, 0x30);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(0x73, 0x18);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new Point(0x139, 30);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new Size(0x8b, 0x12);
            this.pLabel3.TabIndex = 0x95;
            this.pLabel3.Text = "Status beinhaltet Text:";
            this.pLabel3.UseCompatibleTextRendering = true;
            this.Status.DefaultValue = double.NaN;
            this.Status.Font = new Font("Tahoma", 9f);
            this.Status.Location = new Point(0x139, 0x30);
            this.Status.Name = "Status";
            this.Status.pColor = Color.White;
            this.Status.pFont = new Font("Tahoma", 9f);
            this.Status.pNegativeColor = Color.MistyRose;
            this.Status.pNegativeFont = new Font("Tahoma", 9f);
            this.Status.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.Status.pReadOnlyFont = new Font("Tahoma", 9f);
            this.Status.pText1 = "";
            this.Status.pText2 = "";
            this.Status.pText3 = "";
            this.Status.pType = TEditType.etText;
            this.Status.Size = new Size(0xf1, 0x16);
            this.Status.TabIndex = 2;
            this.Status.Value = "";
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x414, 0x28c);
            base.Controls.Add(this.pPanel1);
            base.Controls.Add(this.pToolStrip1);
            base.Name = "EntryFinances_Bills";
            this.Text = "Rechnungsbeträge und Stornierungen";
            base.Load += new EventHandler(this.bformshow_Click);
            base.KeyDown += new KeyEventHandler(this.EntryFinances_Bills_KeyDown);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.dgvData.EndInit();
            this.plnFilter.ResumeLayout(false);
            this.plnFilter.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
