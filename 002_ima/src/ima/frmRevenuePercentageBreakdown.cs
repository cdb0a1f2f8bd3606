/*
 * A window child form that lists, per center, the signed sum of amounts over a date range and each
 * center's percentage of the grand total. On load it sets the range to the current server month
 * and the first date type, then runs the query. The refresh button and F2 rerun the query with the
 * current filters. The print button opens a report dialog seeded with the same filters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using pCommon;
using pComponents;
using Utils;
using GV;
using DatabaseUtils;
using System.Data;
using Ionic.Zip;

#pragma warning disable 1591 // Missing comments

namespace ima
{
    public class frmRevenuePercentageBreakdown : frmChildBase
    {
        private pToolStrip toolStripTop;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbPrint;
        private pPanel pnlMain;
        private pDBGridViewSpecial_Ima2 grdList;
        private pCollapsePanel cpnlTotal;
        private pPanel pnlSpace;
        private pCollapsePanel cpnlFilter;
        private pRadioButton rbDetailed;
        private pRadioButton rbSummary;
        private pLabel lbView;
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel lbBegin;
        private pLabel lbEnd;
        private pLabel lbDateType;
        private pComboBox cbxDateType;
        private pTableLayoutPanel tlpTotal;
        private pLabel lbTotal;
        private pLabel lbInformbuildTime;
        private IContainer components = null;

        public frmRevenuePercentageBreakdown()
        {
            InitializeComponent();
            grdList.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(toolStripTop);
        }

        private void pButton3_Click(object sender, EventArgs e)
        {
            lbInformbuildTime.Text = "";
            dtpBegin.Value = gf.DateToInt(new DateTime(gv.ServerDate.date.Year, gv.ServerDate.date.Month, 1));
            // The first of the month plus one month minus one day gives the month's last day, e.g.
            // February 2024 gives 29 February 2024.
            dtpEnd.Value = gf.DateToInt(new DateTime(gv.ServerDate.date.Year, gv.ServerDate.date.Month, 1).AddMonths(1).AddDays(-1));
            cbxDateType.SelectedIndex = 0;
            // The grid is filled right after the defaults are set, so it opens already populated.
            pButton2_Click(null, null);
        }

        private void pButton2_Click(object sender, EventArgs e)
        {
            string sDateField = "";
            // The combo index picks which date column the range applies to; with no selection (-1)
            // the column name stays empty.
            switch (cbxDateType.SelectedIndex)
            { 
                case 0:
                    sDateField = "date_from";
                    break;
                case 1:
                    sDateField = "acc_day";
                    break;
                case 2:
                    sDateField = "date_main";
                    break;
                case 3:
                    sDateField = "sale_dt";
                    break;
            }


            // {0} and {1} are the pickers' integer dates and {2} is the chosen column name placed
            // straight into the SQL text. Only centers tied to the named operation are included,
            // and rows come back sorted ascending by signed sum.
            string sSQL = string.Format(@"select c.centername, sum(amount*sign) as amount from money_all m, centers c where c.idcenter=m.idcenter and #{2}>={0} and #{2}<={1} and c.idcenter in
                                        (select idcenter from centers_in_operations where nameoperation='Смяна с групиране по чуждестранна каса и дата')
                                        group by c.centername order by sum(amount*sign) asc"
               , dtpBegin.Value, dtpEnd.Value, sDateField);
            global::Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet(sSQL);

            // A Result of 0 means the query succeeded; any other value only writes the log and
            // leaves the grid as it was.
            if (dataSet.BasePackage.Result == 0)
            {
                decimal dcTmp = 0;
                // The grand total must be summed in a full first pass before any share can be
                // computed.
                foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
                { 
                    dcTmp+=FinFunc.GetObjValDecimal(row["amount"],0);
                }

                lbInformbuildTime.Text = Functions.MakeDouble(dcTmp) + ". Поставете мишката на първата колона! За информация натиснете правия бутон на мишката от тук" + GV.gv.MainCurrency;

                // The share column is added to the fetched table before binding, so the grid shows
                // it.
                dataSet.dataSet.Tables[0].Columns.Add("per", typeof(decimal));
                foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
                {
                    // Amounts 30 and 70 give a total of 100 and shares of 30 and 70. A zero total
                    // yields 0 instead of dividing by zero.
                    row["per"] = dcTmp == 0 ? 0 : FinFunc.GetObjValDecimal(row["amount"], 0)/dcTmp*100;
                }


                grdList.Setup(dataSet.dataSet, "", GV.gv.UserData.HeadersMultiline);
                grdList.Columns["centername"].Width = 350;
            }
            else
                FileUtils.WriteInLogIMA("Грешка при извършване на извадка! Ето допълнителна информация:" + dataSet.BasePackage.LogMessage);
        }

        private void pButton1_Click(object sender, EventArgs e)
        {
            // Reruns the query with the filters as they stand, without resetting them.
            pButton2_Click(null,null);
        }

        private void frmRevenuePercentageBreakdown_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                pButton1_Click(null, null);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            dlgRepRevenuePercentageBrakedown dlg = new dlgRepRevenuePercentageBrakedown();
            dlg.cbxDateType.SelectedIndex = cbxDateType.SelectedIndex;
            dlg.dtpBegin.Value = dtpBegin.Value;
            dlg.dtpEnd.Value = dtpEnd.Value;
            // The dialog loads its data before it is shown, using the copied date type and range.
            dlg.pButton2_Click(null,null);
            DialogResult lResult = dlg.ShowDialog();
            // The dialog is disposed here once it closes, whatever result it returned.
            dlg.Dispose();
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
        /// Besides layout, this wires form Load to the month-default handler, KeyDown to the F2
        /// handler, and the two toolbar buttons to refresh and print.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRevenuePercentageBreakdown));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.toolStripTop = new pToolStrip();
            this.tsbRefresh = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbPrint = new ToolStripButton();
            this.pnlMain = new pPanel();
            this.grdList = new pDBGridViewSpecial_Ima2();
            this.cpnlTotal = new pCollapsePanel();
            this.tlpTotal = new pTableLayoutPanel();
            this.lbTotal = new pLabel();
            this.lbInformbuildTime = new pLabel();
            this.pnlSpace = new pPanel();
            this.cpnlFilter = new pCollapsePanel();
            this.lbDateType = new pLabel();
            this.cbxDateType = new pComboBox();
            this.lbView = new pLabel();
            this.dtpBegin = new pSpecialDateTimePicker();
            this.dtpEnd = new pSpecialDateTimePicker();
            this.lbBegin = new pLabel();
            this.lbEnd = new pLabel();
            this.rbDetailed = new pRadioButton();
            this.rbSummary = new pRadioButton();
            this.toolStripTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)(this.grdList)).BeginInit();
            this.cpnlTotal.SuspendLayout();
            this.tlpTotal.SuspendLayout();
            this.cpnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add.png");
            this.imlGridMenu.Images.SetKeyName(1, "Edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "Delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "Refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "Print.png");
            // 
            // toolStripTop
            // 
            this.toolStripTop.GradientBegin = Color.Gainsboro;
            this.toolStripTop.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.toolStripTop.GradientEnd = Color.WhiteSmoke;
            this.toolStripTop.GripMargin = new Padding(0);
            this.toolStripTop.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbPrint});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Padding = new Padding(2, 4, 2, 4);
            this.toolStripTop.RenderMode = ToolStripRenderMode.Professional;
            this.toolStripTop.Size = new Size(1119, 31);
            this.toolStripTop.TabIndex = 28;
            this.toolStripTop.Text = "toolStripTop";
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Padding = new Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new Size(109, 20);
            this.tsbRefresh.Text = "Обнови (F2)";
            this.tsbRefresh.Click += new EventHandler(this.pButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Padding = new Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new Size(72, 20);
            this.tsbPrint.Text = "Печат";
            this.tsbPrint.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grdList);
            this.pnlMain.Controls.Add(this.cpnlTotal);
            this.pnlMain.Controls.Add(this.pnlSpace);
            this.pnlMain.Controls.Add(this.cpnlFilter);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(5);
            this.pnlMain.Size = new Size(1119, 641);
            this.pnlMain.TabIndex = 30;
            // 
            // grdList
            // 
            this.grdList.AllowUserToAddRows = false;
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.BackgroundColor = Color.Silver;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdList.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdList.DisplayBlobRectangle = true;
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.GridSettings = this.grs;
            this.grdList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdList.HiddenFields")));
            this.grdList.HideFieldsSetAsHidden = true;
            this.grdList.Language = null;
            this.grdList.Location = new Point(5, 94);
            this.grdList.MenuImageList = null;
            this.grdList.MultiSelect = false;
            this.grdList.Name = "grdList";
            this.grdList.NoOrderFields = "";
            this.grdList.OrderingColumnDiffColor = false;
            this.grdList.ReadOnly = true;
            this.grdList.RowHeadersWidth = 25;
            this.grdList.RowTemplate.Height = 17;
            this.grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdList.ShowChecks = false;
            this.grdList.ShowColProp = false;
            this.grdList.ShowExport = true;
            this.grdList.ShowZeros = false;
            this.grdList.Size = new Size(1109, 482);
            this.grdList.TabIndex = 6;
            this.grdList.WrapTitle = false;
            // 
            // cpnlTotal
            // 
            this.cpnlTotal.CanCollapse = false;
            this.cpnlTotal.ColorArrow = Color.FromArgb(0, 128, 192);
            this.cpnlTotal.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.cpnlTotal.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.cpnlTotal.Controls.Add(this.tlpTotal);
            this.cpnlTotal.Dock = DockStyle.Bottom;
            this.cpnlTotal.FullHeight = 60;
            this.cpnlTotal.FullWidth = 200;
            this.cpnlTotal.Int1 = 0;
            this.cpnlTotal.Int2 = 0;
            this.cpnlTotal.Int3 = 0;
            this.cpnlTotal.Int4 = 0;
            this.cpnlTotal.Location = new Point(5, 576);
            this.cpnlTotal.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.cpnlTotal.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.cpnlTotal.Name = "cpnlTotal";
            this.cpnlTotal.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.cpnlTotal.Size = new Size(1109, 60);
            this.cpnlTotal.Str1 = null;
            this.cpnlTotal.Str2 = null;
            this.cpnlTotal.Str3 = null;
            this.cpnlTotal.Str4 = null;
            this.cpnlTotal.TabIndex = 12;
            this.cpnlTotal.Title = "Обобщение";
            this.cpnlTotal.TitleAntiAlias = false;
            this.cpnlTotal.TitleFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cpnlTotal.TitleFontColor = Color.SteelBlue;
            this.cpnlTotal.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.cpnlTotal.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // tlpTotal
            // 
            this.tlpTotal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpTotal.ColumnCount = 2;
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle());
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle());
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpTotal.Controls.Add(this.lbTotal, 0, 0);
            this.tlpTotal.Controls.Add(this.lbInformbuildTime, 1, 0);
            this.tlpTotal.Location = new Point(7, 28);
            this.tlpTotal.Name = "tlpTotal";
            this.tlpTotal.RowCount = 1;
            this.tlpTotal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpTotal.Size = new Size(1095, 22);
            this.tlpTotal.TabIndex = 20;
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Dock = DockStyle.Fill;
            this.lbTotal.Int1 = 0;
            this.lbTotal.Location = new Point(3, 0);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.pText1 = "";
            this.lbTotal.pText2 = "";
            this.lbTotal.pText3 = "";
            this.lbTotal.Size = new Size(35, 22);
            this.lbTotal.TabIndex = 17;
            this.lbTotal.Text = "Общо:";
            this.lbTotal.TextAlign = ContentAlignment.MiddleLeft;
            this.lbTotal.UseCompatibleTextRendering = true;
            // 
            // lbInformbuildTime
            // 
            this.lbInformbuildTime.AutoSize = true;
            this.lbInformbuildTime.Dock = DockStyle.Fill;
            this.lbInformbuildTime.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbInformbuildTime.Int1 = 0;
            this.lbInformbuildTime.Location = new Point(44, 0);
            this.lbInformbuildTime.Name = "lbInformbuildTime";
            this.lbInformbuildTime.Padding = new Padding(5, 0, 0, 0);
            this.lbInformbuildTime.pText1 = "";
            this.lbInformbuildTime.pText2 = "";
            this.lbInformbuildTime.pText3 = "";
            this.lbInformbuildTime.Size = new Size(1048, 22);
            this.lbInformbuildTime.TabIndex = 19;
            this.lbInformbuildTime.Text = "0.00";
            this.lbInformbuildTime.TextAlign = ContentAlignment.MiddleLeft;
            this.lbInformbuildTime.UseCompatibleTextRendering = true;
            // 
            // pnlSpace
            // 
            this.pnlSpace.Dock = DockStyle.Top;
            this.pnlSpace.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlSpace.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlSpace.Location = new Point(5, 89);
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.Size = new Size(1109, 5);
            this.pnlSpace.TabIndex = 5;
            // 
            // cpnlFilter
            // 
            this.cpnlFilter.ColorArrow = Color.FromArgb(0, 128, 192);
            this.cpnlFilter.ColorInnerLine = Color.FromArgb(238, 243, 250);
            this.cpnlFilter.ColorOuterLine = Color.FromArgb(196, 209, 222);
            this.cpnlFilter.Controls.Add(this.lbDateType);
            this.cpnlFilter.Controls.Add(this.cbxDateType);
            this.cpnlFilter.Controls.Add(this.lbView);
            this.cpnlFilter.Controls.Add(this.dtpBegin);
            this.cpnlFilter.Controls.Add(this.dtpEnd);
            this.cpnlFilter.Controls.Add(this.lbBegin);
            this.cpnlFilter.Controls.Add(this.lbEnd);
            this.cpnlFilter.Controls.Add(this.rbDetailed);
            this.cpnlFilter.Controls.Add(this.rbSummary);
            this.cpnlFilter.Dock = DockStyle.Top;
            this.cpnlFilter.FullHeight = 84;
            this.cpnlFilter.FullWidth = 200;
            this.cpnlFilter.Int1 = 0;
            this.cpnlFilter.Int2 = 0;
            this.cpnlFilter.Int3 = 0;
            this.cpnlFilter.Int4 = 0;
            this.cpnlFilter.Location = new Point(5, 5);
            this.cpnlFilter.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            this.cpnlFilter.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            this.cpnlFilter.Name = "cpnlFilter";
            this.cpnlFilter.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            this.cpnlFilter.Size = new Size(1109, 84);
            this.cpnlFilter.Str1 = null;
            this.cpnlFilter.Str2 = null;
            this.cpnlFilter.Str3 = null;
            this.cpnlFilter.Str4 = null;
            this.cpnlFilter.TabIndex = 7;
            this.cpnlFilter.Title = "Филтър";
            this.cpnlFilter.TitleAntiAlias = false;
            this.cpnlFilter.TitleFont = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cpnlFilter.TitleFontColor = Color.FromArgb(93, 65, 160);
            this.cpnlFilter.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            this.cpnlFilter.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // lbDateType
            // 
            this.lbDateType.ForeColor = Color.Gray;
            this.lbDateType.Int1 = 0;
            this.lbDateType.Location = new Point(10, 34);
            this.lbDateType.Name = "lbDateType";
            this.lbDateType.pText1 = "";
            this.lbDateType.pText2 = "";
            this.lbDateType.pText3 = "";
            this.lbDateType.Size = new Size(122, 17);
            this.lbDateType.TabIndex = 86;
            this.lbDateType.Text = "Вид дата";
            this.lbDateType.UseCompatibleTextRendering = true;
            // 
            // cbxDateType
            // 
            this.cbxDateType.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbxDateType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbxDateType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDateType.FormattingEnabled = true;
            this.cbxDateType.Items.AddRange(new object[] {
            "Дата от",
            "Счетоводна дата",
            "Основна дата",
            "Дата на продажба"});
            this.cbxDateType.Location = new Point(10, 53);
            this.cbxDateType.Name = "cbxDateType";
            this.cbxDateType.SearchValueResetInterval = 2000D;
            this.cbxDateType.Size = new Size(215, 23);
            this.cbxDateType.TabIndex = 85;
            this.cbxDateType.TranslateIt = true;
            // 
            // lbView
            // 
            this.lbView.ForeColor = Color.Gray;
            this.lbView.Int1 = 0;
            this.lbView.Location = new Point(647, 37);
            this.lbView.Name = "lbView";
            this.lbView.pText1 = "";
            this.lbView.pText2 = "";
            this.lbView.pText3 = "";
            this.lbView.Size = new Size(122, 17);
            this.lbView.TabIndex = 84;
            this.lbView.Text = "Изглед";
            this.lbView.UseCompatibleTextRendering = true;
            this.lbView.Visible = false;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = SystemColors.Window;
            this.dtpBegin.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new Point(251, 54);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new Size(115, 22);
            this.dtpBegin.TabIndex = 80;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = SystemColors.Window;
            this.dtpEnd.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new Point(385, 55);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(115, 24);
            this.dtpEnd.TabIndex = 81;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lbBegin
            // 
            this.lbBegin.ForeColor = Color.Gray;
            this.lbBegin.Int1 = 0;
            this.lbBegin.Location = new Point(251, 37);
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.pText1 = "";
            this.lbBegin.pText2 = "";
            this.lbBegin.pText3 = "";
            this.lbBegin.Size = new Size(122, 17);
            this.lbBegin.TabIndex = 82;
            this.lbBegin.Text = "От дата";
            this.lbBegin.UseCompatibleTextRendering = true;
            // 
            // lbEnd
            // 
            this.lbEnd.ForeColor = Color.Gray;
            this.lbEnd.Int1 = 0;
            this.lbEnd.Location = new Point(385, 37);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.pText1 = "";
            this.lbEnd.pText2 = "";
            this.lbEnd.pText3 = "";
            this.lbEnd.Size = new Size(122, 17);
            this.lbEnd.TabIndex = 83;
            this.lbEnd.Text = "До дата";
            this.lbEnd.UseCompatibleTextRendering = true;
            // 
            // rbDetailed
            // 
            this.rbDetailed.Location = new Point(766, 57);
            this.rbDetailed.Name = "rbDetailed";
            this.rbDetailed.Size = new Size(113, 19);
            this.rbDetailed.TabIndex = 79;
            this.rbDetailed.Text = "Подробно";
            this.rbDetailed.UseVisualStyleBackColor = true;
            this.rbDetailed.Visible = false;
            // 
            // rbSummary
            // 
            this.rbSummary.Checked = true;
            this.rbSummary.Location = new Point(647, 57);
            this.rbSummary.Name = "rbSummary";
            this.rbSummary.Size = new Size(113, 19);
            this.rbSummary.TabIndex = 78;
            this.rbSummary.TabStop = true;
            this.rbSummary.Text = "Обобщено";
            this.rbSummary.UseVisualStyleBackColor = true;
            this.rbSummary.Visible = false;
            // 
            // frmRevenuePercentageBreakdown
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1119, 672);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStripTop);
            this.Name = "frmRevenuePercentageBreakdown";
            this.Text = "Процентно разпределение на приходите";
            this.Load += new EventHandler(this.pButton3_Click);
            this.KeyDown += new KeyEventHandler(this.frmRevenuePercentageBreakdown_KeyDown);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((ISupportInitialize)(this.grdList)).EndInit();
            this.cpnlTotal.ResumeLayout(false);
            this.tlpTotal.ResumeLayout(false);
            this.tlpTotal.PerformLayout();
            this.cpnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
