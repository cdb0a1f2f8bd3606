/*
 * A report dialog built on dlgRepPreview that lists qualifications in a grid and shows which
 * employees hold them as a FastReport report. Setup fills the grid from the database. On Load
 * every row is selected and the report runs at once, so the grid contents at that moment decide
 * the first report. btnShow_Click calls QueryReport, which builds SQL from the selected rows and
 * the two checkboxes. It then loads the report file, passes in the data and parameters, and either
 * previews the report or opens the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils;
using FastReport;
using DatabaseUtils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public class dlgRepEmplByQualif : dlgRepPreview
    {
        pPanel pPanel2;
        pButton btnShow;
        pDBGridViewSpecial_Ima2 gridQualifs;
        pCheckBox CurrentQualifications;
        pCheckBox OldQualifications;
        private pLabel pLabel1;

        public dlgRepEmplByQualif()
        {
            InitializeComponent();
            
            // Set after InitializeComponent, which assigns null to Language.
            this.gridQualifs.Language = pLanguageClass.lngMain;
        }

        public void Setup()
        {
            SetupQualifications();
        }

        private void SetupQualifications()
        {
            TDataSetStruct pack = DBUtils.GetDataSet(Queries.QueryQualifications());

            // A Result of 0 means the query succeeded; otherwise the grid stays unfilled and only
            // a log line is written.
            if (pack.BasePackage.Result == 0)
            {
                this.gridQualifs.Setup(pack.dataSet, "full_name", GV.gv.UserData.HeadersMultiline);
                this.gridQualifs.Columns["qualification"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
                FileUtils.WriteInLogIMA("ERROR: SetupQualifications must be called before Setup. Message" + pack.BasePackage.LogMessage);

            // Selecting every row makes all qualifications the default pick for the report.
            this.gridQualifs.Focus();
            this.gridQualifs.SelectAll();
        }

        private TDataSetStruct QueryReport()
        {
            string picks = "";
            // Joins the full_name of each selected row followed by ", ", so rows A and B give "A,
            // B, ".
            foreach (DataGridViewRow selRow in this.gridQualifs.SelectedRows)
            {
                picks = picks + selRow.Cells["full_name"].Value.ToString() + ", ";
            }

            picks = picks.TrimEnd(',');

            string whereCurrent = "";
            string whereOld = "";

            // An unchecked box adds its date_end filter; a checked box adds nothing.
            if (!CurrentQualifications.Checked)
                whereCurrent = "AND date_end>" + GV.gv.ServerDate.date_int + " ";

            if (!OldQualifications.Checked)
                whereOld = "AND date_end=0 ";

            // The template's placeholders receive, in order: an empty string, the old filter, the
            // current filter, the picked names, the server date, and the employee-name SQL.
            string query = string.Format(Queries.GetQualifications(), "", whereOld, whereCurrent, picks, GV.gv.ServerDate.date_int, Functions.EmployeeNameSQL("p", "empl", "pempl"));

            TDataSetStruct result = DBUtils.GetDataSet(query);

            return result;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg fLoadMsg = new dlgLoadDataMsg();
            try
            {
                // Refresh paints the wait message before the query blocks the UI thread; the
                // finally block disposes it on every path, including the early return.
                fLoadMsg.Show();
                fLoadMsg.Refresh();

                TDataSetStruct pack = QueryReport();

                if (pack.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error: dlgRepEmplByQualif: " + pack.BasePackage.LogMessage);
                    gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                Report rep = new Report();

                // Renders into the inherited preview control instead of a separate window.
                rep.Preview = reppreview;

                rep.Load(Functions.ReportPath() + "rep_qualification_empl_v2.frx");

                rep.RegisterData(pack.dataSet);

                rep.SetParameterValue("p_watermark", chbShowPrintedAtFromRepository.Checked);
               

                string selected = "";
                foreach (DataGridViewRow selRow in this.gridQualifs.SelectedRows)
                {
                    selected = selected + selRow.Cells["qualification"].Value.ToString() + ", ";
                }
                // Trims trailing commas and spaces, so "X, Y, " becomes "X, Y".
                selected = selected.TrimEnd(',', ' ');

                rep.SetParameterValue("Qualifications", selected);

                fLoadMsg.Close();

                // Holding Ctrl while the report runs opens the password dialog and, on OK, the
                // report designer instead of the preview.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dialog = new dlgReportPassword();

                    dialog.ShowDialog();

                    if (dialog.DialogResult == DialogResult.OK)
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
                fLoadMsg.Dispose();
            }
        }

        private void dlgRepEmplByQualif_Load(object sender, EventArgs e)
        {
            try
            {
                this.gridQualifs.SelectAll();
            }
            catch { }

            // Runs the report once with a null sender, using whatever rows are selected.
            btnShow_Click(null, null);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplByQualif));
            this.pPanel2 = new pComponents.pPanel();
            this.btnShow = new pComponents.pButton();
            this.gridQualifs = new pComponents.pDBGridViewSpecial_Ima2();
            this.CurrentQualifications = new pComponents.pCheckBox();
            this.OldQualifications = new pComponents.pCheckBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQualifs)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pPanel2);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(839, 0);
            this.as1.Size = new System.Drawing.Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(66, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 12);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 498);
            this.pPanel1.Size = new System.Drawing.Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "TraspCopy.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Print.ico");
            this.imlGridMenu.Images.SetKeyName(2, "PrintPreview.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Browser.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Browser2.ico");
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.btnShow);
            this.pPanel2.Controls.Add(this.gridQualifs);
            this.pPanel2.Controls.Add(this.CurrentQualifications);
            this.pPanel2.Controls.Add(this.OldQualifications);
            this.pPanel2.Controls.Add(this.pLabel1);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(3, 38);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(296, 156);
            this.pPanel2.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.ForeColor = System.Drawing.Color.DimGray;
            this.btnShow.Location = new System.Drawing.Point(189, 126);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 27);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Mostrar";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // gridQualifs
            // 
            this.gridQualifs.AllowUserToAddRows = false;
            this.gridQualifs.AllowUserToDeleteRows = false;
            this.gridQualifs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridQualifs.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridQualifs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridQualifs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridQualifs.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridQualifs.DisplayBlobRectangle = false;
            this.gridQualifs.GridSettings = grs;
            this.gridQualifs.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridQualifs.HiddenFields")));
            this.gridQualifs.HideFieldsSetAsHidden = true;
            this.gridQualifs.Language = null;
            this.gridQualifs.Location = new System.Drawing.Point(9, 3);
            this.gridQualifs.MenuImageList = null;
            this.gridQualifs.Name = "gridQualifs";
            this.gridQualifs.NoOrderFields = "";
            this.gridQualifs.OrderingColumnDiffColor = true;
            this.gridQualifs.ReadOnly = true;
            this.gridQualifs.RowTemplate.Height = 17;
            this.gridQualifs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridQualifs.ShowChecks = false;
            this.gridQualifs.ShowColProp = false;
            this.gridQualifs.ShowExport = true;
            this.gridQualifs.ShowZeros = true;
            this.gridQualifs.Size = new System.Drawing.Size(280, 62);
            this.gridQualifs.TabIndex = 8;
            this.gridQualifs.WrapTitle = false;
            // 
            // CurrentQualifications
            // 
            this.CurrentQualifications.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CurrentQualifications.ForeColor = System.Drawing.Color.Gainsboro;
            this.CurrentQualifications.Location = new System.Drawing.Point(9, 101);
            this.CurrentQualifications.Name = "CurrentQualifications";
            this.CurrentQualifications.Size = new System.Drawing.Size(251, 24);
            this.CurrentQualifications.TabIndex = 2;
            this.CurrentQualifications.Text = "Només qualificacions vigents";
            this.CurrentQualifications.UseVisualStyleBackColor = true;
            // 
            // OldQualifications
            // 
            this.OldQualifications.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OldQualifications.ForeColor = System.Drawing.Color.Gainsboro;
            this.OldQualifications.Location = new System.Drawing.Point(9, 71);
            this.OldQualifications.Name = "OldQualifications";
            this.OldQualifications.Size = new System.Drawing.Size(251, 24);
            this.OldQualifications.TabIndex = 1;
            this.OldQualifications.Text = "Sense qualificacions antigues";
            this.OldQualifications.UseVisualStyleBackColor = true;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 12);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = "Treballadors segons qualificació";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgRepEmplByQualif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 534);
            this.Name = "dlgRepEmplByQualif";
            this.Text = "Ficha Empleado";
            this.Load += new System.EventHandler(this.dlgRepEmplByQualif_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQualifs)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
