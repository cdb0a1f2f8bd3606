using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Booking statistics by line: for a period, how many booking lines (mer_ObracunRez) each meal
    /// has, over all enrolments. frmMain opens it with Shift+Ctrl instead of the per-company view.
    /// </summary>
    public class dlgBookingLinesStatistics : Repository.dlgBase
    {
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private pComponents.pButton btnRefresh;
        private pComponents.pDBGridViewSpecial_Ima2 pGridView1;
        private pComponents.pPanel pnlFilter;
        private System.ComponentModel.IContainer components = null;

        public dlgBookingLinesStatistics()
        {
            InitializeComponent();
            pGridView1.Language = pLanguageClass.lngMain;
        }

        void fillStats()
        {
            // Both days of the period are counted; cancelled lines and days off are left out, as
            // in the per-company view.
            TDataSetStruct ds = DBUtils.GetDataSet(@"select Obrok, count(*) as Broj
                                                    from mer_ObracunRez
                                                    where Datum >= ?dBegin and Datum <= ?dEnd
                                                    and Otkazan=0 and DanJeOff is null
                                                    group by Obrok order by Obrok",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("?dBegin", dtpBegin.Value), DBUtils.GetDBParamInt32("?dEnd", dtpEnd.Value) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgBookingLinesStatistics.fillStats(): " + ds.BasePackage.LogMessage);
                return;
            }
            pGridView1.Setup(ds.dataSet, "Obrok", true);
            pGridView1.Columns["Obrok"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        void dlgBookingLinesStatistics_Load(object sender, EventArgs e)
        {
            // The server's current month is the default period.
            DateTime first = new DateTime(GV.gv.ServerDate.date.Year, GV.gv.ServerDate.date.Month, 1);
            dtpBegin.Value = gf.DateToInt(first);
            dtpEnd.Value = gf.DateToInt(first.AddMonths(1).AddDays(-1));
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            fillStats();
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.btnRefresh = new pComponents.pButton();
            this.pGridView1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlFilter = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pGridView1)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 501);
            this.pPanel1.Size = new System.Drawing.Size(594, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // dtpBegin
            // 
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(12, 30);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 22);
            this.dtpBegin.TabIndex = 1;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(157, 30);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 22);
            this.dtpEnd.TabIndex = 2;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.Gray;
            this.lblBegin.Location = new System.Drawing.Point(12, 13);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.Text = "From";
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.Gray;
            this.lblEnd.Location = new System.Drawing.Point(157, 13);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.Text = "To";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.Location = new System.Drawing.Point(300, 30);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(105, 23);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pGridView1
            // 
            this.pGridView1.AllowUserToAddRows = false;
            this.pGridView1.AllowUserToDeleteRows = false;
            this.pGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGridView1.GridSettings = this.grs;
            this.pGridView1.Name = "pGridView1";
            this.pGridView1.ReadOnly = true;
            this.pGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pGridView1.ShowExport = true;
            this.pGridView1.ShowZeros = true;
            this.pGridView1.TabIndex = 4;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Controls.Add(this.dtpBegin);
            this.pnlFilter.Controls.Add(this.dtpEnd);
            this.pnlFilter.Controls.Add(this.lblBegin);
            this.pnlFilter.Controls.Add(this.lblEnd);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(594, 66);
            // 
            // dlgBookingLinesStatistics
            // 
            this.ClientSize = new System.Drawing.Size(594, 537);
            this.ControlBox = true;
            this.Controls.Add(this.pGridView1);
            this.Controls.Add(this.pnlFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgBookingLinesStatistics";
            this.Text = "Booking statistics by line";
            this.Load += new System.EventHandler(this.dlgBookingLinesStatistics_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.pGridView1, 0);
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pGridView1)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
