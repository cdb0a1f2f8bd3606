/*
 * This form lists per-partner login records for a date range, optionally filtered by partner and
 * employee, and totals their recorded durations. On load it sets default dates, fills both filter
 * combos and then calls LoadAll; the Refresh button and F2 run LoadAll again. LoadAll builds the
 * query from the filters, stores the result in dsMainStruct, fills the computed DURATION column
 * row by row, and sets both the status label and totalHours. The print handler hands the report
 * dialog a copy of whatever dataset, date range and totalHours the last load left behind.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Utils;
using DatabaseUtils;
using System.Xml.Serialization;


namespace ima.Home.LoginHistory
{
    public class frmLoginHistoryPerPartner : Repository.frmChildBase
    {
        #region deklaracio

        /// <summary>
        /// Holds the last query's result code, log message and dataset; LoadAll writes it and
        /// cmdPrint_Click reads it.
        /// </summary>
        private global::Utils.Definitions.TDataSetStruct       
        dsMainStruct;

        private pComponents.pToolStrip                 
        tsMain;

        private System.Windows.Forms.ToolStripButton     
        cmdRefresh;

        private pComponents.pPanel                  
        pmBottomGrid;

        private pComponents.pPanel                  
        pmMainGrid;

        private pComponents.pPanel                 
        panel1;

        private pComponents.pDBGridViewSpecial_Ima2                
        pgridDetails;

        private pComponents.pCollapsePanel         
        pmData;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel2;
        private pComponents.pComboBox cmbPartner;
        private pComponents.pLabel pLabel1;
        private pComponents.pComboBox cmbUser;
        private pComponents.pSpecialDateTimePicker DateLast;
        private pComponents.pSpecialDateTimePicker DateFirst;
        private pComponents.pPanel pmStatusBar;
        private pComponents.pLabel lblHours;
        private ToolStripButton cmdPrint;

        /// <summary>
        /// Formatted total duration from the last successful load, passed to the print dialog;
        /// empty until a load succeeds.
        /// </summary>
        string totalHours                   =   "";

        #endregion

        ///<summary>
        /// required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer 
        components = null;

        #region ctor

        public frmLoginHistoryPerPartner()
        {
            InitializeComponent();

            // Set after InitializeComponent, because the designer code assigns null to the grid's
            // Language.
            pgridDetails.Language       = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        #endregion

        #region form methods

        private void frmLoginHistory_Load(object sender, System.EventArgs e)
        {
            pmData.Collapsed = GV.gv.UserData.CollapsePanels;

            // tölteni kell :
            //      a DateFirst - ot
            //      a DateLast - ot
            //      a cmbPartner - t
            //      a cmbUser - t
            //      a grid tartalmát
            DateFirst.Value                 =   gf.DateToInt(GV.gv.ServerDate.date.AddMonths(-2));
            // Last day of the server's current year as a yyyymmdd integer: year Y gives Y*10000 +
            // 1200 + 31, i.e. Y1231.
            DateLast.Value                  =   GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;

            // The first item has ID 0 as a placeholder, so LoadAll treats a selected value of 0 as
            // "no user filter"; hidden logins are left out of the list.
            Functions.FillCombo(cmbUser,"?felhasználó","?new",String.Format("select to_number(0) ID,'?felhasználó' NAME from dual UNION select ID,NAME from {0}.login where nvl(HIDDEN,0)=0 ORDER BY 2",GV.gv.IMA_MainDBName),true,false);
            // Without this permission the combo is locked to the current user, so every load is
            // filtered to that user's own records.
            if (!GV.gv.UserData.User_CanSeeLoginHistory)
            {
                Functions.SetComboValue(cmbUser, GV.gv.UserData.ID);
                cmbUser.Enabled = false;
            }
            Functions.FillCombo(cmbPartner,"?partner","?new",String.Format("select to_number(0) ID,'?partner' NAME from dual UNION select ID,NAME from {0}.partner where nvl(HIDDEN,0)=0 ORDER BY 2",GV.gv.IMA_MainDBName),true,false);

            // Runs only after both combos are filled, because LoadAll reads their selected values.
            LoadAll();
        }


        private void LoadAll()
        {
            string login    =   "";
            // The partner combo's value filters on n.ima_user; the placeholder value 0 leaves this
            // condition empty.
            if (Functions.ComboSelValue(cmbPartner)>0)
                login       =   "and n.ima_user = " + Functions.ComboSelValue(cmbPartner);
            string tmk      =   "";
            if (Functions.ComboSelValue(cmbUser)>0)
                tmk         =   String.Format("and n.user_id= {0}",Functions.ComboSelValue(cmbUser));
            string owner     =   "";
            // With an own company set, rows are limited to the current data catalog, to rows not
            // marked hidden or DATA_IS_ACTUAL = 1, and to ima_user values whose login belongs to
            // that company.
            if (GV.gv.OwnCompanyID!=-1)
                owner       =   String.Format(@"and n.DCATALOG_ID = {0} and nvl(HIDDEN,0)!=1
                                and nvl(n.DATA_IS_ACTUAL,0)!=1 and n.ima_user
                                    in (select id from {1}.login where COMPANY_ID in (select id from {1}.company where id={2} and nvl(hidden,0)=0 and DATA_IS_ACTUAL=0))",GV.gv.DataCatalogID_Current,GV.gv.IMA_MainDBName,GV.gv.OwnCompanyID);
            
            // The date range is half-open: date_created >= DateFirst and < the day after DateLast,
            // so the whole last day is included. DURATION is selected as null and filled in later
            // from DURATIONMINUTES.
            string strSQL           =   string.Format(  @"select n.user_id tmk,l.name USERNAME, n.ima_user partnerid,i.name PARTNER, n.id,
                                                    n.host_name,n.user_host_name,n.login_count,n.date_created,n.date_modified ,round(n.DURATION_MINUTES,2) DURATIONMINUTES,
                                                     ut.NAME, br.BRANCH_CODE ,null DURATION
                                                    from {0}.LOGIN_HISTORY_PER_PARTNER n
                                                    left outer join {0}.login l on n.user_id=l.id
                                                    left outer join {6}.vw_partner_brief i on n.ima_user=i.id
                                                    left outer join {0}.userinsystemtype ut on ut.id = n.USERTYPE_ID
                                                    left outer join {0}.branch_codes br on br.id = n.branch_id
                                                    Where ((date_created >= {1} and date_created < {2} and hidden!=1)) {3} {4} {5}    
                                                    ",
                                                    GV.gv.IMA_MainDBName,
                                                    Functions.DateIntToSqlString(DateFirst.Value, 0),
                                                    Functions.DateIntToSqlString(gf.DateToInt(gf.IntToDate(DateLast.Value).AddDays(1)), 0),
                                                    login,tmk,owner,
                                                    GV.gv.OwnComapny_DbName,
                                                    DateFirst.Value,
                                                    DateLast.Value);

            dsMainStruct            =   DBUtils.GetDataSet(strSQL);
            // On a non-zero result the error is logged and shown, while the grid, lblHours and
            // totalHours keep the previous load's values.
            if (dsMainStruct.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("?Hiba történt.\nHiba = " + dsMainStruct.BasePackage.LogMessage);
                DialogResult res;
                res                 =   gf.pMessage("?Hiba történt. Kérem ellenőrizze a logokat!"
                                            , MessageBoxButtons.OK
                                            , MessageBoxIcon.Warning
                                            , "");
            }
            else
            {
                decimal tmpOsszperc=0;
                foreach (DataRow dr in dsMainStruct.dataSet.Tables[0].Rows)
                {
                    // The helper is given 0 as its fallback. Example: 125.5 minutes becomes
                    // "2:05:30". Hours come from Math.Floor(TotalHours), so 1500 minutes shows
                    // "25:00:00" rather than wrapping to zero.
                    TimeSpan t = TimeSpan.FromMinutes(FinFunc.GetObjValDouble(dr["DURATIONMINUTES"],0));
                    dr["DURATION"]  = Math.Floor(t.TotalHours) + @":" + t.Minutes.ToString("00") +":"+ t.Seconds.ToString("00");
                    // The sum is kept in decimal and converted to double only once, for the
                    // total's TimeSpan.
                    tmpOsszperc     +=  FinFunc.GetObjValDecimal(dr["DURATIONMINUTES"],0,false);
                }
                TimeSpan osszt      =   TimeSpan.FromMinutes(Convert.ToDouble(tmpOsszperc));
                // The label and totalHours use the same h:mm:ss format as the rows; only the label
                // carries the translated prefix.
                lblHours.Text       =   pLanguageClass.lngMain.TranslateOneValue("?Összesen") +":  " + Math.Floor(osszt.TotalHours) + @":" + osszt.Minutes.ToString("00") +":"+ osszt.Seconds.ToString("00")+" (min)";
                totalHours          =   Math.Floor(osszt.TotalHours) + @":" + osszt.Minutes.ToString("00") +":"+ osszt.Seconds.ToString("00")+" (min)";

                // The grid is bound only after every row's DURATION has been filled, so the column
                // appears complete.
                pgridDetails.Setup(dsMainStruct.dataSet,"",GV.gv.UserData.HeadersMultiline);
                if(GV.gv.OwnCompanyID!=-1)
                    pgridDetails.Columns["USERNAME"].Width = 200;
            }
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            LoadAll();
        }

        private void frmLoginHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Calls the refresh handler directly; it ignores its sender and event arguments, so
            // null is passed.
            if (e.KeyCode == Keys.F2) cmdRefresh_Click(null, null); 
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            dlgRepLoginHistoryPerPartners dlg       =   new dlgRepLoginHistoryPerPartners();
            // DataSet.Copy gives the dialog its own structure and data, so a later refresh does
            // not change what is being printed.
            dlg.dsMain                              =   dsMainStruct.dataSet.Copy();
            dlg.dBegin                              =   DateFirst.Value;
            dlg.dEnd                                =   DateLast.Value;
            dlg.totalHours                          =   totalHours;
            DialogResult res                        =   dlg.ShowDialog();
            // The dialog is disposed once ShowDialog returns; its result is not used.
            dlg.Dispose();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Komponens Designer generálta kód
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginHistory.frmLoginHistoryPerPartner));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.pmBottomGrid = new pComponents.pPanel();
            this.pmMainGrid = new pComponents.pPanel();
            this.panel1 = new pComponents.pPanel();
            this.pgridDetails = new pComponents.pDBGridViewSpecial_Ima2();
            this.pmData = new pComponents.pCollapsePanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.cmbPartner = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cmbUser = new pComponents.pComboBox();
            this.DateLast = new pComponents.pSpecialDateTimePicker();
            this.DateFirst = new pComponents.pSpecialDateTimePicker();
            this.pmStatusBar = new pComponents.pPanel();
            this.lblHours = new pComponents.pLabel();
            this.cmdPrint = new System.Windows.Forms.ToolStripButton();
            this.tsMain.SuspendLayout();
            this.pmBottomGrid.SuspendLayout();
            this.pmMainGrid.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgridDetails)).BeginInit();
            this.pmData.SuspendLayout();
            this.pmStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "(none)");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "(none)");
            this.imlGridMenu.Images.SetKeyName(4, "(none)");
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdRefresh,
            this.cmdPrint});
            this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(1029, 31);
            this.tsMain.TabIndex = 17;
            this.tsMain.Text = "toolStrip1";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.cmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdRefresh.Size = new System.Drawing.Size(109, 20);
            this.cmdRefresh.Text = "Frissítés (F2)";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // pmBottomGrid
            // 
            this.pmBottomGrid.Controls.Add(this.pmMainGrid);
            this.pmBottomGrid.Controls.Add(this.pmData);
            this.pmBottomGrid.Controls.Add(this.pmStatusBar);
            this.pmBottomGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pmBottomGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pmBottomGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pmBottomGrid.Location = new System.Drawing.Point(0, 31);
            this.pmBottomGrid.Name = "pmBottomGrid";
            this.pmBottomGrid.Size = new System.Drawing.Size(1029, 626);
            this.pmBottomGrid.TabIndex = 18;
            // 
            // pmMainGrid
            // 
            this.pmMainGrid.Controls.Add(this.panel1);
            this.pmMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pmMainGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pmMainGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pmMainGrid.Location = new System.Drawing.Point(0, 82);
            this.pmMainGrid.Name = "pmMainGrid";
            this.pmMainGrid.Size = new System.Drawing.Size(1029, 505);
            this.pmMainGrid.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pgridDetails);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1029, 505);
            this.panel1.TabIndex = 3;
            // 
            // pgridDetails
            // 
            this.pgridDetails.AllowUserToAddRows = false;
            this.pgridDetails.AllowUserToDeleteRows = false;
            this.pgridDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.pgridDetails.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pgridDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pgridDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pgridDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.pgridDetails.DisplayBlobRectangle = true;
            this.pgridDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgridDetails.GridSettings = grs;
            this.pgridDetails.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pgridDetails.HiddenFields")));
            this.pgridDetails.HideFieldsSetAsHidden = true;
            this.pgridDetails.Language = null;
            this.pgridDetails.Location = new System.Drawing.Point(0, 0);
            this.pgridDetails.MenuImageList = null;
            this.pgridDetails.Name = "pgridDetails";
            this.pgridDetails.NoOrderFields = null;
            this.pgridDetails.OrderingColumnDiffColor = true;
            this.pgridDetails.ReadOnly = true;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pgridDetails.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.pgridDetails.RowTemplate.Height = 17;
            this.pgridDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgridDetails.ShowChecks = false;
            this.pgridDetails.ShowColProp = true;
            this.pgridDetails.ShowExport = true;
            this.pgridDetails.ShowZeros = false;
            this.pgridDetails.Size = new System.Drawing.Size(1029, 505);
            this.pgridDetails.StandardTab = true;
            this.pgridDetails.TabIndex = 6;
            this.pgridDetails.WrapTitle = false;
            // 
            // pmData
            // 
            this.pmData.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pmData.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pmData.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pmData.Controls.Add(this.pLabel4);
            this.pmData.Controls.Add(this.pLabel3);
            this.pmData.Controls.Add(this.pLabel2);
            this.pmData.Controls.Add(this.cmbPartner);
            this.pmData.Controls.Add(this.pLabel1);
            this.pmData.Controls.Add(this.cmbUser);
            this.pmData.Controls.Add(this.DateLast);
            this.pmData.Controls.Add(this.DateFirst);
            this.pmData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pmData.FullHeight = 104;
            this.pmData.FullWidth = 200;
            this.pmData.Int1 = 0;
            this.pmData.Int2 = 0;
            this.pmData.Int3 = 0;
            this.pmData.Int4 = 0;
            this.pmData.Location = new System.Drawing.Point(0, 0);
            this.pmData.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pmData.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pmData.Name = "pmData";
            this.pmData.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pmData.Size = new System.Drawing.Size(1029, 82);
            this.pmData.Str1 = null;
            this.pmData.Str2 = null;
            this.pmData.Str3 = null;
            this.pmData.Str4 = null;
            this.pmData.TabIndex = 11;
            this.pmData.Title = "Szűrés";
            this.pmData.TitleAntiAlias = false;
            this.pmData.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pmData.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pmData.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pmData.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(124, 28);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(111, 16);
            this.pLabel4.TabIndex = 141;
            this.pLabel4.Text = "Utolsó bejelentkezés";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(255, 28);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(174, 16);
            this.pLabel3.TabIndex = 140;
            this.pLabel3.Text = "Partner";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(527, 28);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(174, 16);
            this.pLabel2.TabIndex = 139;
            this.pLabel2.Text = "Alkalmazott";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(527, 48);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.SearchValueResetInterval = 2000D;
            this.cmbPartner.Size = new System.Drawing.Size(381, 22);
            this.cmbPartner.TabIndex = 138;
            this.cmbPartner.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(7, 28);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(111, 16);
            this.pLabel1.TabIndex = 137;
            this.pLabel1.Text = "Első bejelentkezés";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cmbUser
            // 
            this.cmbUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(255, 48);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.SearchValueResetInterval = 2000D;
            this.cmbUser.Size = new System.Drawing.Size(254, 22);
            this.cmbUser.TabIndex = 2;
            this.cmbUser.TranslateIt = false;
            // 
            // DateLast
            // 
            this.DateLast.EditorBackColor = System.Drawing.SystemColors.Window;
            this.DateLast.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.DateLast.Location = new System.Drawing.Point(124, 47);
            this.DateLast.Name = "DateLast";
            this.DateLast.Size = new System.Drawing.Size(111, 25);
            this.DateLast.TabIndex = 1;
            this.DateLast.UseShortTimeFormat = false;
            this.DateLast.Value = -1;
            // 
            // DateFirst
            // 
            this.DateFirst.EditorBackColor = System.Drawing.SystemColors.Window;
            this.DateFirst.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.DateFirst.Location = new System.Drawing.Point(7, 47);
            this.DateFirst.Name = "DateFirst";
            this.DateFirst.Size = new System.Drawing.Size(111, 25);
            this.DateFirst.TabIndex = 0;
            this.DateFirst.UseShortTimeFormat = false;
            this.DateFirst.Value = -1;
            // 
            // pmStatusBar
            // 
            this.pmStatusBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pmStatusBar.Controls.Add(this.lblHours);
            this.pmStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pmStatusBar.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pmStatusBar.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pmStatusBar.Location = new System.Drawing.Point(0, 587);
            this.pmStatusBar.Name = "pmStatusBar";
            this.pmStatusBar.Size = new System.Drawing.Size(1029, 39);
            this.pmStatusBar.TabIndex = 10;
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.Int1 = 0;
            this.lblHours.Location = new System.Drawing.Point(9, 11);
            this.lblHours.Name = "lblHours";
            this.lblHours.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblHours.pText1 = "";
            this.lblHours.pText2 = "";
            this.lblHours.pText3 = "";
            this.lblHours.Size = new System.Drawing.Size(86, 18);
            this.lblHours.TabIndex = 55;
            this.lblHours.Text = "Felhasználó";
            this.lblHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHours.UseCompatibleTextRendering = true;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = global::ima.Properties.Resources.Printer;
            this.cmdPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdPrint.Size = new System.Drawing.Size(72, 20);
            this.cmdPrint.Text = "Nyomtatás";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // frmLoginHistoryPerPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 657);
            this.Controls.Add(this.pmBottomGrid);
            this.Controls.Add(this.tsMain);
            this.Name = "frmLoginHistoryPerPartner";
            this.Text = "Alkalmazott vs. partner belépési napló";
            this.Load += new System.EventHandler(this.frmLoginHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLoginHistory_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pmBottomGrid.ResumeLayout(false);
            this.pmMainGrid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgridDetails)).EndInit();
            this.pmData.ResumeLayout(false);
            this.pmStatusBar.ResumeLayout(false);
            this.pmStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
