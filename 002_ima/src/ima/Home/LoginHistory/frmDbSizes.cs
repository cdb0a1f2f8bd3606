/*
 * Shows a read-only grid of database sizes in a child window. The constructor builds the controls,
 * gives the grid the shared language object and translates the toolbar. Form load, the toolbar
 * button and F2 all run LoadDataM, which calls a stored procedure with the main database name. On
 * failure it logs the error, shows a message and leaves the grid as it was; on success it fills
 * the grid. The hidden filter panel's controls are not read by LoadDataM.
 */
using Repository;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using pComponents;

namespace ima.Home.LoginHistory
{
    public class frmDbSizes:frmChildBase
    {
        #region "Desginer"
        private pToolStrip tToolBar;
        private ToolStripButton tbtnRefresh;
        private pPanel pPanel1;
        private pPanel pPanel4;
        private pPanel pPanelGrid;
        private pDBGridViewSpecial_Ima2 dgvDataM;
        private pCollapsePanel pCollapsePanel1;
        private pLabel lblFilterName2;
        private pLabel lblFilterName4;
        private pLabel lblFilterName1;
        private pComboBox cboFilter2;
        private pLabel lblFilterName3;
        private pComboBox cboFilter4;
        private pSpecialDateTimePicker dtpFilter2;
        private pSpecialDateTimePicker dtpFilter1;
        private pPanel pPanel5;
        private pLabel pLabel2;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void IMA_InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDbSizes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tToolBar = new pComponents.pToolStrip();
            this.tbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanelGrid = new pComponents.pPanel();
            this.dgvDataM = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.lblFilterName2 = new pComponents.pLabel();
            this.lblFilterName4 = new pComponents.pLabel();
            this.lblFilterName1 = new pComponents.pLabel();
            this.cboFilter2 = new pComponents.pComboBox();
            this.lblFilterName3 = new pComponents.pLabel();
            this.cboFilter4 = new pComponents.pComboBox();
            this.dtpFilter2 = new pComponents.pSpecialDateTimePicker();
            this.dtpFilter1 = new pComponents.pSpecialDateTimePicker();
            this.pPanel5 = new pComponents.pPanel();
            this.pLabel2 = new pComponents.pLabel();
            this.tToolBar.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataM)).BeginInit();
            this.pCollapsePanel1.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "0.ico");
            this.imlGridMenu.Images.SetKeyName(1, "1.ico");
            this.imlGridMenu.Images.SetKeyName(2, "2.ico");
            this.imlGridMenu.Images.SetKeyName(3, "3.ico");
            this.imlGridMenu.Images.SetKeyName(4, "excel16.png");
            // 
            // tToolBar
            // 
            this.tToolBar.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tToolBar.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tToolBar.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tToolBar.GripMargin = new System.Windows.Forms.Padding(0);
            this.tToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnRefresh});
            this.tToolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tToolBar.Location = new System.Drawing.Point(0, 0);
            this.tToolBar.Name = "tToolBar";
            this.tToolBar.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tToolBar.Size = new System.Drawing.Size(995, 31);
            this.tToolBar.TabIndex = 18;
            this.tToolBar.Text = "pToolStrip1";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbtnRefresh.Size = new System.Drawing.Size(109, 20);
            this.tbtnRefresh.Text = "Vyhledat";
            this.tbtnRefresh.Click += new System.EventHandler(this.tbtnRefresh_Click);
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pPanel4);
            this.pPanel1.Controls.Add(this.pCollapsePanel1);
            this.pPanel1.Controls.Add(this.pPanel5);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 31);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(995, 593);
            this.pPanel1.TabIndex = 19;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.pPanelGrid);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 82);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(995, 472);
            this.pPanel4.TabIndex = 9;
            // 
            // pPanelGrid
            // 
            this.pPanelGrid.Controls.Add(this.dgvDataM);
            this.pPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelGrid.Location = new System.Drawing.Point(0, 0);
            this.pPanelGrid.Name = "pPanelGrid";
            this.pPanelGrid.Size = new System.Drawing.Size(995, 472);
            this.pPanelGrid.TabIndex = 3;
            // 
            // dgvDataM
            // 
            this.dgvDataM.AllowUserToAddRows = false;
            this.dgvDataM.AllowUserToDeleteRows = false;
            this.dgvDataM.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataM.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDataM.DisplayBlobRectangle = true;
            this.dgvDataM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataM.GridSettings = grs;
            this.dgvDataM.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvDataM.HiddenFields")));
            this.dgvDataM.HideFieldsSetAsHidden = true;
            this.dgvDataM.Language = null;
            this.dgvDataM.Location = new System.Drawing.Point(0, 0);
            this.dgvDataM.MenuImageList = null;
            this.dgvDataM.Name = "dgvDataM";
            this.dgvDataM.NoOrderFields = null;
            this.dgvDataM.OrderingColumnDiffColor = true;
            this.dgvDataM.ReadOnly = true;
            this.dgvDataM.RowTemplate.Height = 17;
            this.dgvDataM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataM.ShowChecks = false;
            this.dgvDataM.ShowColProp = false;
            this.dgvDataM.ShowExport = true;
            this.dgvDataM.ShowZeros = false;
            this.dgvDataM.Size = new System.Drawing.Size(995, 472);
            this.dgvDataM.StandardTab = true;
            this.dgvDataM.TabIndex = 6;
            this.dgvDataM.WrapTitle = false;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.lblFilterName2);
            this.pCollapsePanel1.Controls.Add(this.lblFilterName4);
            this.pCollapsePanel1.Controls.Add(this.lblFilterName1);
            this.pCollapsePanel1.Controls.Add(this.cboFilter2);
            this.pCollapsePanel1.Controls.Add(this.lblFilterName3);
            this.pCollapsePanel1.Controls.Add(this.cboFilter4);
            this.pCollapsePanel1.Controls.Add(this.dtpFilter2);
            this.pCollapsePanel1.Controls.Add(this.dtpFilter1);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 104;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(995, 82);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 11;
            this.pCollapsePanel1.Title = "Filtr";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Visible = false;
            // 
            // lblFilterName2
            // 
            this.lblFilterName2.Int1 = 0;
            this.lblFilterName2.Location = new System.Drawing.Point(124, 28);
            this.lblFilterName2.Name = "lblFilterName2";
            this.lblFilterName2.pText1 = "";
            this.lblFilterName2.pText2 = "";
            this.lblFilterName2.pText3 = "";
            this.lblFilterName2.Size = new System.Drawing.Size(111, 16);
            this.lblFilterName2.TabIndex = 141;
            this.lblFilterName2.Text = "Datum od:";
            this.lblFilterName2.UseCompatibleTextRendering = true;
            // 
            // lblFilterName4
            // 
            this.lblFilterName4.Int1 = 0;
            this.lblFilterName4.Location = new System.Drawing.Point(255, 28);
            this.lblFilterName4.Name = "lblFilterName4";
            this.lblFilterName4.pText1 = "";
            this.lblFilterName4.pText2 = "";
            this.lblFilterName4.pText3 = "";
            this.lblFilterName4.Size = new System.Drawing.Size(174, 16);
            this.lblFilterName4.TabIndex = 140;
            this.lblFilterName4.Text = "Název databáze";
            this.lblFilterName4.UseCompatibleTextRendering = true;
            // 
            // lblFilterName1
            // 
            this.lblFilterName1.Int1 = 0;
            this.lblFilterName1.Location = new System.Drawing.Point(527, 28);
            this.lblFilterName1.Name = "lblFilterName1";
            this.lblFilterName1.pText1 = "";
            this.lblFilterName1.pText2 = "";
            this.lblFilterName1.pText3 = "";
            this.lblFilterName1.Size = new System.Drawing.Size(174, 16);
            this.lblFilterName1.TabIndex = 139;
            this.lblFilterName1.Text = "Zákazník";
            this.lblFilterName1.UseCompatibleTextRendering = true;
            // 
            // cboFilter2
            // 
            this.cboFilter2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboFilter2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter2.FormattingEnabled = true;
            this.cboFilter2.Location = new System.Drawing.Point(527, 48);
            this.cboFilter2.Name = "cboFilter2";
            this.cboFilter2.SearchValueResetInterval = 2000D;
            this.cboFilter2.Size = new System.Drawing.Size(381, 22);
            this.cboFilter2.TabIndex = 138;
            this.cboFilter2.TranslateIt = false;
            // 
            // lblFilterName3
            // 
            this.lblFilterName3.Int1 = 0;
            this.lblFilterName3.Location = new System.Drawing.Point(7, 28);
            this.lblFilterName3.Name = "lblFilterName3";
            this.lblFilterName3.pText1 = "";
            this.lblFilterName3.pText2 = "";
            this.lblFilterName3.pText3 = "";
            this.lblFilterName3.Size = new System.Drawing.Size(111, 16);
            this.lblFilterName3.TabIndex = 137;
            this.lblFilterName3.Text = "Datum do:";
            this.lblFilterName3.UseCompatibleTextRendering = true;
            // 
            // cboFilter4
            // 
            this.cboFilter4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboFilter4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFilter4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFilter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter4.FormattingEnabled = true;
            this.cboFilter4.Location = new System.Drawing.Point(255, 48);
            this.cboFilter4.Name = "cboFilter4";
            this.cboFilter4.SearchValueResetInterval = 2000D;
            this.cboFilter4.Size = new System.Drawing.Size(254, 22);
            this.cboFilter4.TabIndex = 2;
            this.cboFilter4.TranslateIt = false;
            // 
            // dtpFilter2
            // 
            this.dtpFilter2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFilter2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFilter2.Location = new System.Drawing.Point(124, 47);
            this.dtpFilter2.Name = "dtpFilter2";
            this.dtpFilter2.Size = new System.Drawing.Size(111, 25);
            this.dtpFilter2.TabIndex = 1;
            this.dtpFilter2.UseShortTimeFormat = false;
            this.dtpFilter2.Value = -1;
            // 
            // dtpFilter1
            // 
            this.dtpFilter1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFilter1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFilter1.Location = new System.Drawing.Point(7, 47);
            this.dtpFilter1.Name = "dtpFilter1";
            this.dtpFilter1.Size = new System.Drawing.Size(111, 25);
            this.dtpFilter1.TabIndex = 0;
            this.dtpFilter1.UseShortTimeFormat = false;
            this.dtpFilter1.Value = -1;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pPanel5.Controls.Add(this.pLabel2);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 554);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(995, 39);
            this.pPanel5.TabIndex = 10;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(9, 11);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(86, 18);
            this.pLabel2.TabIndex = 55;
            this.pLabel2.Text = "Záznamů";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // frmDbSizes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 624);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.tToolBar);
            this.Name = "frmDbSizes";
            this.Text = "Velikost databáze (MB)";
            this.Load += new System.EventHandler(this.frmHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHistory_KeyDown);
            this.tToolBar.ResumeLayout(false);
            this.tToolBar.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataM)).EndInit();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion "Designer"
        
        public frmDbSizes()
        {

            IMA_InitializeComponent();
            // Set after IMA_InitializeComponent, because the designer code assigns Language =
            // null.
            this.dgvDataM.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tToolBar);
        }

        private void frmHistory_Load(object sender, System.EventArgs e)
        {
            LoadDataM();
        }

        private void LoadDataM()
        {
            // Null becomes an empty name, and each single quote is doubled so the name stays one
            // SQL literal, e.g. O'Brien becomes 'O''Brien'.
            string sqlComm = string.Format("Exec IMA_GET_ALL_DB_SIZES '{0}'", (GV.gv.IMA_MainDBName ?? "").Replace("'", "''"));

            global::Utils.Definitions.TDataSetStruct ss = DBUtils.GetDataSet(sqlComm);

            // Any nonzero Result is treated as a failure.
            if (ss.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("LoadDataM - chyba při načtení z databáze  Message:" + ss.BasePackage.LogMessage);
                gf.pMessage("Chyba při načítání seznamu.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
                return;
            }

            this.dgvDataM.Setup(ss.dataSet, "", GV.gv.UserData.HeadersMultiline);
            // Assumes the result set has a Name_Db column.
            this.dgvDataM.Columns["Name_Db"].Width = 300;

        }

        private void tbtnRefresh_Click(object sender, System.EventArgs e)
        {
            LoadDataM();
        }

        private void frmHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Passing nulls works because the click handler ignores its arguments.
            if (e.KeyCode == Keys.F2) tbtnRefresh_Click(null, null);
        }
    }
}
