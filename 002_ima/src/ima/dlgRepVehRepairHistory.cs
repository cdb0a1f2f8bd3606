using System;
using System.ComponentModel;
using System.Windows.Forms;


using Utils;
using pComponents;
using System.Drawing;
using FastReport;

namespace ima
{
    public class dlgRepVehRepairHistory : Repository.dlgRepPreview
    {

        private pButton btnShow;
        private pLabel pLabel1;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima1;
        private pCheckBox chbPrintArchive;
        private pCheckBox chbShowParts;

        public dlgRepVehRepairHistory()
        {
            InitializeComponent();
            this.pDBGridViewSpecial_Ima1.Language = Utils.pLanguageClass.lngMain;
        }
        public void Setup()
        {
        }

        private IContainer components = null;

        /// <summary>The tables the report reads, by their index in tItems.</summary>
        private static class tb
        {
            public class TableItem
            {
                public readonly string tName;
                public TableItem(string name) { tName = name; }
            }

            public const int iSubject = 0, iSubject_Type = 1, iVehicle = 2, iVehicle_Type = 3, iVehicle_History = 4;

            public static readonly TableItem[] tItems =
            {
                new TableItem("subjekt"),
                new TableItem("subjekt_type"),
                new TableItem("vehicle"),
                new TableItem("vehicle_type"),
                new TableItem("vehicle_history")
            };
        }

        /// <summary>The report's messages.</summary>
        private static class Resources
        {
            public static class Messages
            {
                public const string errSearch = "[The search failed!]";
            }
        }

        public Utils.Definitions.TDataSetStruct GetDataSet()
        {
            Utils.Definitions.TDataSetStruct result = new Utils.Definitions.TDataSetStruct();

            string vehIDs = "";
            vehIDs = "(select subje.subjekt_id from " + tb.tItems[tb.iSubject].tName + " subje " + " where subje.subjekt_id IN (" + Functions.GetSelectedIDString(pDBGridViewSpecial_Ima1, "subjekt_id")  +") ) ";

            string sqlStr;
            if (vehIDs == "(select subje.subjekt_id from " + tb.tItems[tb.iSubject].tName + " subje " + " where subje.subjekt_id IN () ) ")
                vehIDs = "";

            sqlStr = "select h.* " + " from " + tb.tItems[tb.iSubject].tName + " s cross apply [DatabaseUtils]..get_vehicle_repair_history(0,s.subjekt_id, "
                + "getdate() , null) h where s.subjekt_id IN {0}";

            sqlStr = string.Format(sqlStr, vehIDs);

            result = DatabaseUtils.DBUtils.GetDataSet(sqlStr);


            if (result.BasePackage.Result != 0) FileUtils.WriteInLogIMA("Chyba pri vyhladavani dat. Message: " + result.BasePackage.LogMessage);

            return result;
        }

        public Utils.Definitions.TDataSetStruct GetDataSetParts()
        {
            Utils.Definitions.TDataSetStruct result = new Utils.Definitions.TDataSetStruct();

            string sqlStr;

            string vehIDs = "";
            vehIDs = "(select subje.subjekt_id from " + tb.tItems[tb.iSubject].tName + " subje " + " where subje.subjekt_id IN (" + Functions.GetAllIDString(pDBGridViewSpecial_Ima1, "subjekt_id") + ") ) ";

            if (vehIDs == "(select subje.subjekt_id from " + tb.tItems[tb.iSubject].tName + " subje " + " where subje.subjekt_id IN () ) ")
                vehIDs = "";

            sqlStr = "select " +
                "h.*  from " + tb.tItems[tb.iSubject].tName + " s cross apply " +
                    "[DatabaseUtils]..get_vehicle_repair_history(0,convert(nvarchar(20),s.subjekt_id),null,null) h where s.subjekt_id IN {0}";
            sqlStr = string.Format(sqlStr, vehIDs);

            result = DatabaseUtils.DBUtils.GetDataSet(sqlStr);

            if (result.BasePackage.Result != 0) FileUtils.WriteInLogIMA("Chyba pri vyhladavani dat. Message: " + result.BasePackage.LogMessage);

            return result;
        }


        private void GetGridData()
        {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet(cmbGetGridDataSetSqlBase(false));

            if (result.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Ima1, this.Name);

                pDBGridViewSpecial_Ima1.Setup(result.dataSet, "subjekt_id", GV.gv.UserData.HeadersMultiline);
                this.pDBGridViewSpecial_Ima1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                pDBGridViewSpecial_Ima1.SelectAll();
            }
            else
            {
                FileUtils.WriteInLogIMA("Chyba pri vyhladavani d.Message: " + result.BasePackage.LogMessage);
            }

            bool res = pDBGridViewSpecial_Ima1.Focus();
        }

        private string cmbGetGridDataSetSqlBase(Boolean showAll)
        {

            string where = "";
            if (chbShowParts.Checked)
                where = "";
            else
                where = " where GETDATE() between tv.valid_from and isnull(tv.valid_to_sub1,'2060-01-01') "
                         + " and GETDATE() between th.valid_from and isnull(th.valid_to_sub1,'2060-01-01') ";

            string sqlStr =
                " select s.subjekt_id, s.netto_plus_dph  " +
                " from " + tb.tItems[tb.iSubject].tName + " s " +
                " inner join " + tb.tItems[tb.iSubject_Type].tName + " typs on typs.subjekt_id = s.subjekt_id" +            
                " left join " + tb.tItems[tb.iVehicle].tName + " tv on tv.subjekt_id = s.subjekt_id " +
                " left join " + tb.tItems[tb.iVehicle_Type].tName + " tyv on tyv.vehicle_type_id = tv.ext_id " + 
                " left join " + tb.tItems[tb.iVehicle_History].tName + " th on th.vehicle_id = tv.vehicle_id " +

                where;
            return sqlStr;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg loadSpl = new dlgLoadDataMsg();
            try
            {
                loadSpl.Show();
                loadSpl.Refresh();

                // SELECT DATASOURCE
                Utils.Definitions.TDataSetStruct result = GetDataSet();


                if (result.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Chyba pri vyhladavani dat. Message: " + result.BasePackage.LogMessage);
                    DialogResult res1 = gf.pMessage(Resources.Messages.errSearch, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;

                }

                Utils.Definitions.TDataSetStruct resultparts = GetDataSetParts();
                if (resultparts.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Chyba pri vyhladavani dat. Message: " + resultparts.BasePackage.LogMessage);
                    gf.pMessage(Resources.Messages.errSearch, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }



                FastReport.Report rep = new FastReport.Report();

                rep.Preview = this.reppreview;
                rep.Load(Functions.ReportPath() + "DossierPack.frx");


                rep.RegisterData(result.dataSet, "TableA");
                rep.RegisterData(resultparts.dataSet, "TableA1");

                rep.SetParameterValue("ShowZeros", this.chbPrintArchive.Checked);
                rep.SetParameterValue("ShowPrintedAtFromRepository", this.chbShowPrintedAtFromRepository.Checked);

                loadSpl.Close();

                if ((ModifierKeys == Keys.Control))
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        rep.Design();
                    }
                }
                else
                {
                    rep.Show();
                }
            }
            finally
            {
                loadSpl.Dispose();
            }
        }

        private void dlgRepSp01TechInspections_Load(object sender, EventArgs e)
        {
            GetGridData();
        }

        private void dlgRepVehBookmarks_CheckedChanged(object sender, EventArgs e)
        {
            GetGridData();
        }


        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehRepairHistory));
            this.btnShow = new pComponents.pButton();
            this.pLabel1 = new pComponents.pLabel();
            this.pDBGridViewSpecial_Ima1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbShowParts = new pComponents.pCheckBox();
            this.chbPrintArchive = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(502, 547);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbPrintArchive);
            this.pnlLeftMenu.Controls.Add(this.chbShowParts);
            this.pnlLeftMenu.Controls.Add(this.pDBGridViewSpecial_Ima1);
            this.pnlLeftMenu.Controls.Add(this.pLabel1);
            this.pnlLeftMenu.Controls.Add(this.btnShow);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 547);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnShow, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pDBGridViewSpecial_Ima1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowParts, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbPrintArchive, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 319);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(838, 547);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(815, 0);
            this.as1.Size = new System.Drawing.Size(23, 547);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(-85, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 291);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 547);
            this.pPanel1.Size = new System.Drawing.Size(838, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(212, 1);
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
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.Location = new System.Drawing.Point(189, 286);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "OK";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 18);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(49, 19);
            this.pLabel1.TabIndex = 106;
            this.pLabel1.Text = "Jazyk";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pDBGridViewSpecial_Ima1
            // 
            this.pDBGridViewSpecial_Ima1.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima1.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pDBGridViewSpecial_Ima1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial_Ima1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima1.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial_Ima1.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima1.GridSettings = grs;
            this.pDBGridViewSpecial_Ima1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima1.HiddenFields")));
            this.pDBGridViewSpecial_Ima1.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima1.Language = null;
            this.pDBGridViewSpecial_Ima1.Location = new System.Drawing.Point(12, 40);
            this.pDBGridViewSpecial_Ima1.MenuImageList = null;
            this.pDBGridViewSpecial_Ima1.Name = "pDBGridViewSpecial_Ima1";
            this.pDBGridViewSpecial_Ima1.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima1.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima1.ReadOnly = true;
            this.pDBGridViewSpecial_Ima1.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima1.ShowChecks = false;
            this.pDBGridViewSpecial_Ima1.ShowColProp = false;
            this.pDBGridViewSpecial_Ima1.ShowExport = false;
            this.pDBGridViewSpecial_Ima1.ShowZeros = true;
            this.pDBGridViewSpecial_Ima1.Size = new System.Drawing.Size(277, 217);
            this.pDBGridViewSpecial_Ima1.TabIndex = 1;
            this.pDBGridViewSpecial_Ima1.WrapTitle = false;
            // 
            // chbShowParts
            // 
            this.chbShowParts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chbShowParts.AutoSize = true;
            this.chbShowParts.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowParts.Location = new System.Drawing.Point(161, 19);
            this.chbShowParts.Name = "chbShowParts";
            this.chbShowParts.Size = new System.Drawing.Size(128, 18);
            this.chbShowParts.TabIndex = 0;
            this.chbShowParts.Text = "Všetky autá dostali";
            this.chbShowParts.UseVisualStyleBackColor = true;
            this.chbShowParts.CheckedChanged += new System.EventHandler(this.dlgRepVehBookmarks_CheckedChanged);
            // 
            // chbPrintArchive
            // 
            this.chbPrintArchive.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chbPrintArchive.AutoSize = true;
            this.chbPrintArchive.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbPrintArchive.Location = new System.Drawing.Point(12, 267);
            this.chbPrintArchive.Name = "chbPrintArchive";
            this.chbPrintArchive.Size = new System.Drawing.Size(88, 18);
            this.chbPrintArchive.TabIndex = 2;
            this.chbPrintArchive.Text = "Zobraziť 0";
            this.chbPrintArchive.UseVisualStyleBackColor = true;
            // 
            // dlgRepVehRepairHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 583);
            this.Name = "dlgRepVehRepairHistory";
            this.Text = "Správa histórie opráv";
            this.Load += new System.EventHandler(this.dlgRepSp01TechInspections_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion



    }
}
