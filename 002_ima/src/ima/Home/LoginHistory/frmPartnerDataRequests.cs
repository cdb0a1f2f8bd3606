/*
 * Shows partner data requests in a read-only grid, filtered by request date range, partner and
 * language. On load the form sets default filter values from the server date and fills both combos
 * from the main database. It then calls lcRefreshData, which the Refresh button and F2 also call.
 * lcRefreshData reads the current filter controls, builds one SQL query, loads the result into the
 * grid, sets some column widths and updates the record count. Date pickers hold dates as integers,
 * converted with gf.DateToInt and gf.IntToDate.
 */
using ImaRemoteObjects;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DatabaseUtils;
using System.Data.SqlClient;
using Utils;

namespace ima.Home.LoginHistory
{
    public class frmPartnerDataRequests : Repository.frmChildBase
    {
        private pComponents.pToolStrip cMenu;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlGrid;
        private pComponents.pPanel pnlGridInner;
        private pComponents.pDBGridViewSpecial_Ima2 cGrid;
        private pComponents.pCollapsePanel cPanelFilter;
        private pComponents.pLabel lblDateTo;
        private pComponents.pLabel lblLanguage;
        private pComponents.pLabel lblPartner;
        private pComponents.pComboBox cbPartner;
        private pComponents.pLabel lblDateFrom;
        private pComponents.pComboBox cbLanguage;
        private pComponents.pSpecialDateTimePicker tDateDatePickerDo;
        private pComponents.pSpecialDateTimePicker tDateDatePickerOd;
        private pComponents.pPanel pnlBottom;
        private pComponents.pLabel cNumberLabel;
        /// <summary>
        /// Holds designer components; Dispose releases them when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmPartnerDataRequests()
        {
            // The grid language must be set after InitializeComponent, because the designer code
            // sets cGrid.Language to null and would overwrite it.
            InitializeComponent();
            cGrid.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(cMenu);
        }

        #region frmMain
        private void frmPartnerDataRequests_Load(object sender, EventArgs e)
        {
            // The filter panel's collapsed state follows the user's saved preference.
            cPanelFilter.Collapsed = GV.gv.UserData.CollapsePanels;


            // The default range runs from the 1st of the server's current month to the 1st of the
            // next month. Because lcRefreshData adds a day to the end date, requests dated on the
            // 1st of the next month are also listed.
            tDateDatePickerOd.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, GV.gv.ServerDate.date.Month, 1));
            tDateDatePickerDo.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, GV.gv.ServerDate.date.Month, 1).AddMonths(1));

            Functions.FillCombo(cbLanguage, "ID_Language", "LanguageName", string.Format("SELECT ID_Language, LanguageName FROM {0}.tb_SelectLanguage WHERE ID_AppForm=-1 OR ID_AppForm=39502 ORDER BY LanguageName", GV.gv.IMA_MainDBName), true, false);
            // Archived requests get a "[A]" prefix and sort after active ones, since DateArchived
            // IS NULL is 1 for active rows and the sort is descending. Each item's value is the ID
            // column of tb_PartnersDataRequests.
            Functions.FillCombo(cbPartner, "ID", "Description", string.Format("SELECT A.ID, IF(A.DateArchived IS NULL, CONCAT(B.Name, ' (', B.Code, ')'), CONCAT('[A] ', B.Name, ' (', B.Code, ')')) Description FROM {0}.tb_PartnersDataRequests A JOIN {0}.tb_Partners B ON A.ID_Partner=B.ID ORDER BY DateArchived IS NULL DESC, Description", GV.gv.IMA_MainDBName), true, false);

            // -1 means no row is reselected after loading.
            lcRefreshData(-1);
        }


        /// <summary>
        /// Locate is a value passed to cGrid.Locate on the "Miscell" set after the reload. -1 skips
        /// relocation.
        /// </summary>
        private void lcRefreshData(int Locate)
        {

            string sWhere = "";
            // A combo value of zero or less means no selection, so no condition is added. Selected
            // ids are appended to the SQL as plain integers.
            if (Functions.ComboSelValue(cbPartner) > 0)
                sWhere = " AND A.ID_Partner=" + Functions.ComboSelValue(cbPartner);
            
            string sWhereIn = "";
            if (Functions.ComboSelValue(cbLanguage) > 0)
                sWhere += " AND A.ID_Language=" + Functions.ComboSelValue(cbLanguage);




            // DateTo shows the last included day, one before DataTo, so DataTo is treated as
            // exclusive. DaysNum counts the included days: Data 2024-03-01 and DataTo 2024-03-11 gives
            // DateDiff 10 days. With no DataTo, Now() is used and today is counted, so the count keeps
            // growing each day.
            string sSelect = @"SELECT A.ID
                                , CONCAT(D.Name, ' (', D.Code, ')') Partner
                                , CONCAT(E.Name, ' (', E.Code, ')') Custodian
                                , A.Data DateFrom
                                , IF(A.DataTo IS NULL, NULL, DATE_SUB(A.DataTo, INTERVAL 1 DAY)) DateTo
                                , IF(A.DataTo IS NULL, DateDiff(Now(), A.Data) + 1, DateDiff(A.DataTo, A.Data)) DaysNum
                                , A.DateInsert
                                , IF(A.DateDeleted IS NULL, '', A.DateDeleted) DateCanceled
                                FROM {0}.tb_PartnersDataRequests A 
                                LEFT JOIN {0}.tb_Partners D ON A.ID_Partner=D.ID 
                                LEFT JOIN {0}.tb_Partners E ON A.ID_Custodian=E.ID 
                                LEFT JOIN {0}.tb_SelectLanguage F ON A.ID_Language=F.ID_Language 
                                WHERE (A.Data>={1} AND A.Data<{2}) {3} ORDER BY A.ID DESC";

            // The end picker's date is moved forward one day, so A.Data < {2} takes in the whole
            // end day. For example, a range from the 1st to the 10th queries Data >= 1st and Data
            // < 11th.
            string sQuery = string.Format(sSelect, GV.gv.IMA_MainDBName
                                                 , Functions.DateIntToSqlString(tDateDatePickerOd.Value, 0)
                                                 , Functions.DateIntToSqlString(gf.DateToInt(gf.IntToDate(tDateDatePickerDo.Value).AddDays(1)), 0)
                                                 , sWhere
                                                 , sWhereIn);
            Utils.Definitions.TDataSetStruct dStruct = DatabaseUtils.DBUtils.GetDataSet(sQuery);
            // A nonzero Result marks a failed query. The error is logged and a warning is shown,
            // and the grid keeps its previous contents.
            if (dStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("RefreshData: ERROR Запрос вернул отрицательный ответ!!\r\n" + dStruct.BasePackage.LogMessage);
                DialogResult mbQuestion = gf.pMessage("ERR_REFRESH_DATA",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
            else
            {
                cGrid.Setup(dStruct.dataSet, "Miscell", GV.gv.UserData.HeadersMultiline);
                // These names are aliases from the SELECT. Renaming an alias breaks these lookups.
                cGrid.Columns["DateInsert"].Width = 150;
                cGrid.Columns["DateCanceled"].Width = 150;
                cGrid.Columns["DaysNum"].Width = 150;
                cGrid.Columns["Partner"].Width = 200;

                if (Locate != -1)
                    cGrid.Locate("Miscell", Locate);

                // AllowUserToAddRows is false, so RowCount includes no blank new row.
                cNumberLabel.Text = pLanguageClass.lngMain.TranslateOneValue("Number of records") + ": " + cGrid.RowCount;

            }
        }


        /// <summary>
        /// Click handler of the Refresh button. F2 reuses it with null arguments.
        /// </summary>
        private void tClick_Brute1(object sender, EventArgs e)
        {
            lcRefreshData(-1);
        }

        private void frmPartnerDataRequests_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) tClick_Brute1(null, null);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The filter panel docks at the top, the count bar at the bottom, and the
        /// grid fills the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerDataRequests));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.cMenu = new pComponents.pToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.pnlGrid = new pComponents.pPanel();
            this.pnlGridInner = new pComponents.pPanel();
            this.cGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.cPanelFilter = new pComponents.pCollapsePanel();
            this.lblDateTo = new pComponents.pLabel();
            this.lblLanguage = new pComponents.pLabel();
            this.lblPartner = new pComponents.pLabel();
            this.cbPartner = new pComponents.pComboBox();
            this.lblDateFrom = new pComponents.pLabel();
            this.cbLanguage = new pComponents.pComboBox();
            this.tDateDatePickerDo = new pComponents.pSpecialDateTimePicker();
            this.tDateDatePickerOd = new pComponents.pSpecialDateTimePicker();
            this.pnlBottom = new pComponents.pPanel();
            this.cNumberLabel = new pComponents.pLabel();
            this.cMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlGridInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cGrid)).BeginInit();
            this.cPanelFilter.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // cMenu
            // 
            this.cMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.cMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.cMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.cMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.cMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh});
            this.cMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.cMenu.Location = new System.Drawing.Point(0, 0);
            this.cMenu.Name = "cMenu";
            this.cMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cMenu.Size = new System.Drawing.Size(1081, 31);
            this.cMenu.TabIndex = 16;
            this.cMenu.Text = "toolStrip";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRefresh.Size = new System.Drawing.Size(109, 20);
            this.btnRefresh.Text = "Refresh (F2)";
            this.btnRefresh.Click += new System.EventHandler(this.tClick_Brute1);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlGrid);
            this.pnlMain.Controls.Add(this.cPanelFilter);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1081, 641);
            this.pnlMain.TabIndex = 17;
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.pnlGridInner);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGrid.Location = new System.Drawing.Point(0, 82);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1081, 520);
            this.pnlGrid.TabIndex = 9;
            // 
            // pnlGridInner
            // 
            this.pnlGridInner.Controls.Add(this.cGrid);
            this.pnlGridInner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGridInner.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGridInner.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGridInner.Location = new System.Drawing.Point(0, 0);
            this.pnlGridInner.Name = "pnlGridInner";
            this.pnlGridInner.Size = new System.Drawing.Size(1081, 520);
            this.pnlGridInner.TabIndex = 3;
            // 
            // cGrid
            // 
            this.cGrid.AllowUserToAddRows = false;
            this.cGrid.AllowUserToDeleteRows = false;
            this.cGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.cGrid.BackgroundColor = System.Drawing.Color.Silver;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.cGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.DimGray;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cGrid.DefaultCellStyle = defaultCellStyle;
            this.cGrid.DisplayBlobRectangle = true;
            this.cGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrid.GridSettings = this.grs;
            this.cGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cGrid.HiddenFields")));
            this.cGrid.HideFieldsSetAsHidden = true;
            this.cGrid.Language = null;
            this.cGrid.Location = new System.Drawing.Point(0, 0);
            this.cGrid.MenuImageList = null;
            this.cGrid.Name = "cGrid";
            this.cGrid.NoOrderFields = null;
            this.cGrid.OrderingColumnDiffColor = true;
            this.cGrid.ReadOnly = true;
            rowsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cGrid.RowsDefaultCellStyle = rowsCellStyle;
            this.cGrid.RowTemplate.Height = 17;
            this.cGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cGrid.ShowChecks = false;
            this.cGrid.ShowColProp = true;
            this.cGrid.ShowExport = true;
            this.cGrid.ShowZeros = false;
            this.cGrid.Size = new System.Drawing.Size(1081, 520);
            this.cGrid.StandardTab = true;
            this.cGrid.TabIndex = 6;
            this.cGrid.WrapTitle = false;
            // 
            // cPanelFilter
            // 
            this.cPanelFilter.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cPanelFilter.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cPanelFilter.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cPanelFilter.Controls.Add(this.lblDateTo);
            this.cPanelFilter.Controls.Add(this.lblLanguage);
            this.cPanelFilter.Controls.Add(this.lblPartner);
            this.cPanelFilter.Controls.Add(this.cbPartner);
            this.cPanelFilter.Controls.Add(this.lblDateFrom);
            this.cPanelFilter.Controls.Add(this.cbLanguage);
            this.cPanelFilter.Controls.Add(this.tDateDatePickerDo);
            this.cPanelFilter.Controls.Add(this.tDateDatePickerOd);
            this.cPanelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cPanelFilter.FullHeight = 104;
            this.cPanelFilter.FullWidth = 200;
            this.cPanelFilter.Int1 = 0;
            this.cPanelFilter.Int2 = 0;
            this.cPanelFilter.Int3 = 0;
            this.cPanelFilter.Int4 = 0;
            this.cPanelFilter.Location = new System.Drawing.Point(0, 0);
            this.cPanelFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cPanelFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cPanelFilter.Name = "cPanelFilter";
            this.cPanelFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cPanelFilter.Size = new System.Drawing.Size(1081, 82);
            this.cPanelFilter.Str1 = null;
            this.cPanelFilter.Str2 = null;
            this.cPanelFilter.Str3 = null;
            this.cPanelFilter.Str4 = null;
            this.cPanelFilter.TabIndex = 11;
            this.cPanelFilter.Title = "Filter";
            this.cPanelFilter.TitleAntiAlias = false;
            this.cPanelFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cPanelFilter.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cPanelFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cPanelFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblDateTo
            // 
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(124, 28);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(111, 16);
            this.lblDateTo.TabIndex = 141;
            this.lblDateTo.Text = "Date to";
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Int1 = 0;
            this.lblLanguage.Location = new System.Drawing.Point(255, 28);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.pText1 = "";
            this.lblLanguage.pText2 = "";
            this.lblLanguage.pText3 = "";
            this.lblLanguage.Size = new System.Drawing.Size(174, 16);
            this.lblLanguage.TabIndex = 140;
            this.lblLanguage.Text = "DaysNum";
            this.lblLanguage.UseCompatibleTextRendering = true;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(527, 28);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(174, 16);
            this.lblPartner.TabIndex = 139;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbPartner
            // 
            this.cbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Location = new System.Drawing.Point(527, 48);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.SearchValueResetInterval = 2000D;
            this.cbPartner.Size = new System.Drawing.Size(381, 22);
            this.cbPartner.TabIndex = 138;
            this.cbPartner.TranslateIt = false;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(7, 28);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(111, 16);
            this.lblDateFrom.TabIndex = 137;
            this.lblDateFrom.Text = "Date from";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // cbLanguage
            // 
            this.cbLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(255, 48);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.SearchValueResetInterval = 2000D;
            this.cbLanguage.Size = new System.Drawing.Size(254, 22);
            this.cbLanguage.TabIndex = 2;
            this.cbLanguage.TranslateIt = false;
            // 
            // tDateDatePickerDo
            // 
            this.tDateDatePickerDo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.tDateDatePickerDo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.tDateDatePickerDo.Location = new System.Drawing.Point(124, 47);
            this.tDateDatePickerDo.Name = "tDateDatePickerDo";
            this.tDateDatePickerDo.Size = new System.Drawing.Size(111, 25);
            this.tDateDatePickerDo.TabIndex = 1;
            this.tDateDatePickerDo.UseShortTimeFormat = false;
            this.tDateDatePickerDo.Value = -1;
            // 
            // tDateDatePickerOd
            // 
            this.tDateDatePickerOd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.tDateDatePickerOd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.tDateDatePickerOd.Location = new System.Drawing.Point(7, 47);
            this.tDateDatePickerOd.Name = "tDateDatePickerOd";
            this.tDateDatePickerOd.Size = new System.Drawing.Size(111, 25);
            this.tDateDatePickerOd.TabIndex = 0;
            this.tDateDatePickerOd.UseShortTimeFormat = false;
            this.tDateDatePickerOd.Value = -1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.pnlBottom.Controls.Add(this.cNumberLabel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlBottom.Location = new System.Drawing.Point(0, 602);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1081, 39);
            this.pnlBottom.TabIndex = 10;
            // 
            // cNumberLabel
            // 
            this.cNumberLabel.AutoSize = true;
            this.cNumberLabel.Int1 = 0;
            this.cNumberLabel.Location = new System.Drawing.Point(9, 11);
            this.cNumberLabel.Name = "cNumberLabel";
            this.cNumberLabel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cNumberLabel.pText1 = "";
            this.cNumberLabel.pText2 = "";
            this.cNumberLabel.pText3 = "";
            this.cNumberLabel.Size = new System.Drawing.Size(86, 18);
            this.cNumberLabel.TabIndex = 55;
            this.cNumberLabel.Text = "Number of records:";
            this.cNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cNumberLabel.UseCompatibleTextRendering = true;
            // 
            // frmPartnerDataRequests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 672);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.cMenu);
            this.Name = "frmPartnerDataRequests";
            this.Text = "Partner data requests";
            this.Load += new System.EventHandler(this.frmPartnerDataRequests_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerDataRequests_KeyDown);
            this.cMenu.ResumeLayout(false);
            this.cMenu.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGridInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cGrid)).EndInit();
            this.cPanelFilter.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
