/*
 * A report dialog for employees' documents. It fills a grid with employees, builds a document
 * query from the selected rows and two check boxes, and shows the result as a FastReport report in
 * the preview it inherits, or in the report designer. Setup fills the grid, and the Load handler
 * then selects every row and runs the report at once. The selected grid rows give both the
 * employee ids used in the query and the names passed to the report.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Utils;
using pComponents;
using System.Drawing.Printing;
using FastReport;
using System.IO.Ports;
using DatabaseUtils;
using Utils.Definitions;
using System.Collections.Specialized;
using GV;

namespace ima
{
    /// <summary>
    /// Uses reppreview, chbShowPrintedAtFromRepository and the left menu panel from the inherited
    /// preview dialog.
    /// </summary>
    public class dlgRepEmplByDrivingLicence : Repository.dlgRepPreview
    {
        private pComponents.pButton IMAButton3;
        private pComponents.pPanel pnlFilter;
        private pComponents.pLabel lblEmployees;
        /// <summary>
        /// When unchecked, the query keeps only driving licences.
        /// </summary>
        private pComponents.pCheckBox chbAllPassportTypes;
        /// <summary>
        /// When unchecked, the query keeps only documents with EP.P_ID above zero.
        /// </summary>
        private pComponents.pCheckBox chbAllPersons;
        private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>The dialog's queries, column names and texts.</summary>
        private static class CConst
        {
            /// <summary>The employees the report can be run for: ID, LAST_NAME (the name shown), PREVIEW_IN_POPUP (the photo).</summary>
            public const string sqlEmployeesHierarchyItems = "SELECT Empl_ID AS ID, CONCAT(IFNULL(Empl_NameLast1, ''), ' ', IFNULL(Empl_NameFirst, '')) AS LAST_NAME, " +
                "NULL AS PREVIEW_IN_POPUP FROM Employee ORDER BY LAST_NAME";
            /// <summary>
            /// The documents (passports, driving licences) of the selected employees: {0} further data, {1} and {2} the
            /// person and document-type conditions, {3} the employees' ids, {4} today (a document valid to before it is
            /// expired), {5} the employee's name.
            /// </summary>
            public const string sqlEmployeesByPassportType = "SELECT EMPL.Empl_ID, {5}, EP.PASSPORT_TYPE, EP.PASSPORT_NUMBER, EP.VALID_FROM, EP.VALID_TO, " +
                "(EP.VALID_TO < {4}) AS EXPIRED{0} FROM Employee EMPL INNER JOIN EmplPassport EP ON EP.EMPL_ID = EMPL.Empl_ID " +
                "WHERE EMPL.Empl_ID IN ({3}) {1} {2} ORDER BY EMPL.Empl_ID, EP.PASSPORT_TYPE";
            public const string ID = "ID";
            public const string LAST_NAME = "LAST_NAME";
            public const string PREVIEW_IN_POPUP = "PREVIEW_IN_POPUP";
            /// <summary>
            /// The name of the report parameter that receives the selected employees' names.
            /// </summary>
            public const string repEmplNames = "EmplNames";
            public const string msgErrorLoadData = "dlgRepEmplByDrivingLicence.SetupGrid: ";
            public const string msgError = "dlgRepEmplByDrivingLicence.PrepareDataSet: ";
            public const string msgErrorServer = "[The data could not be read from the server!]";
        }

        public dlgRepEmplByDrivingLicence()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the designer code sets Language to null.
            pDBGridViewSpecial_Ima2.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Call this before the form is shown: the Load handler selects all rows and runs the
        /// report on whatever rows the grid holds then.
        /// </summary>
        public void Setup()
        {
            SetupGrid();
        }

        private void SetupGrid()
        {
            // Отбор по групам для выбоки
            TDataSetStruct dataSetStruct = DatabaseUtils.DBUtils.GetDataSet(CConst.sqlEmployeesHierarchyItems);

            // On failure the grid is not set up and the error is only logged, so the column
            // lookups below run only once the grid has its columns.
            if (dataSetStruct.BasePackage.Result == GV.gv.SUCCESSFULL)
            {
                pDBGridViewSpecial_Ima2.Setup(dataSetStruct.dataSet, CConst.ID, GV.gv.UserData.HeadersMultiline);
                pDBGridViewSpecial_Ima2.Columns[CConst.LAST_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                pDBGridViewSpecial_Ima2.Columns[CConst.PREVIEW_IN_POPUP].Width = 60;
            }
            else
            {
                FileUtils.WriteInLogIMA(CConst.msgErrorLoadData + dataSetStruct.BasePackage.LogMessage);
            }

            pDBGridViewSpecial_Ima2.Focus();
            // Selecting every row makes the default report cover all employees.
            pDBGridViewSpecial_Ima2.SelectAll();
        }

        /// <summary>
        /// Подготовка и фильтрация данных формы
        /// </summary>
        TDataSetStruct PrepareDataSet()
        {
            /// ПРЕДВАРИТЕЛЬНАЯ ФИЛЬТРАЦИЯ
            // Фильтровать фильтр таблицы по выделенной информации
            string ids = "";
            foreach (DataGridViewRow dr in pDBGridViewSpecial_Ima2.SelectedRows)
            {
                // For selected rows with IDs 3 and 7 this builds "3,7,", and the trim below turns
                // it into "3,7" for placeholder {3}.
                ids += dr.Cells[CConst.ID].Value.ToString() + ",";
            }

            ids = ids.TrimEnd(',');

            string employers = "";

            // Отправка параметров
            string sEData = "";
            // sEData stays empty, so placeholder {0} adds no extra columns.
            string sPlace = "";
            // When checked, {2} stays empty and every document type is listed.
            if (!chbAllPassportTypes.Checked)
                sPlace = "   AND EP.PASSPORT_TYPE = " + ((int)gv.PASSPORT_TYPE.P_DRIVING_LICENCE).ToString();

            if (!chbAllPersons.Checked)
                employers = "   AND EP.P_ID > 0 ";

            // The arguments fill placeholders {0} to {5} in order, and the server date in {4} is
            // compared with VALID_TO to set EXPIRED.
            string s = string.Format(CConst.sqlEmployeesByPassportType,
                sEData,
                employers,
                sPlace,
                ids,
                GV.gv.ServerDate.date_int,
                Functions.EmployeeNameSQL("EMPL", "FIRST_NAME", "LAST_NAME"));

            return DatabaseUtils.DBUtils.GetDataSet(s);
        }

        #region Buttons

        /// <summary>
        /// Also called from the Load handler with null arguments.
        /// </summary>
        private void IMAButton3_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg dlgLoadDataMsg = new dlgLoadDataMsg();
            // The finally block disposes the wait message on every path, including the early
            // return after a failed query.
            try
            {
                dlgLoadDataMsg.Show();
                dlgLoadDataMsg.Refresh();
                TDataSetStruct dataSetStruct = PrepareDataSet();

                if (dataSetStruct.BasePackage.Result != GV.gv.SUCCESSFULL)
                {
                    FileUtils.WriteInLogIMA(CConst.msgError + dataSetStruct.BasePackage.LogMessage);
                    DialogResult dlgResult = gf.pMessage(CConst.msgErrorServer, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                FastReport.Report reportInst = new FastReport.Report();
                // Renders into the preview control inherited from the base dialog.
                reportInst.Preview = reppreview;
                reportInst.Load(Functions.ReportPath() + "DrivingLicenceEmpl.frx");
                reportInst.RegisterData(dataSetStruct.dataSet);
                reportInst.SetParameterValue("showPrinted", chbShowPrintedAtFromRepository.Checked);

                string empls = "";
                foreach (DataGridViewRow dr in pDBGridViewSpecial_Ima2.SelectedRows)
                {
                    // Names are joined as "A, B, ", and the trim drops the trailing comma and
                    // space.
                    empls += dr.Cells[CConst.LAST_NAME].Value.ToString() + ", ";
                }
                empls = empls.TrimEnd(',', ' ');

                reportInst.SetParameterValue(CConst.repEmplNames, empls);

                // Closed before the designer or preview opens, so the wait message does not stay
                // on screen over them.
                dlgLoadDataMsg.Close();

                // Only Ctrl on its own matches, since Ctrl with Shift gives a different value. The
                // designer opens only if the password dialog returns OK; otherwise the report
                // preview is shown.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlgPasswors = new dlgReportPassword();
                    DialogResult dr = dlgPasswors.ShowDialog();

                    if (dlgPasswors.DialogResult == DialogResult.OK)
                    {
                        reportInst.Design();
                    }
                }
                else
                    reportInst.Show();
            }
            finally
            {
                dlgLoadDataMsg.Dispose();
            }
        }
        #endregion

        #region Form events
        private void dlgRepEmplByDrivingLicence_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception here is ignored, so the report still runs.
                pDBGridViewSpecial_Ima2.SelectAll();
            }
            catch
            {
            }
            IMAButton3_Click(null, null);
        }
        #endregion

        private void pDBGridViewSpecial_Ima2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only cells of the photo column are painted here; header cells (row index -1) and
            // other columns keep the default painting.
            if (e.ColumnIndex != this.pDBGridViewSpecial_Ima2.Columns[CConst.PREVIEW_IN_POPUP].Index || e.RowIndex <= -1)
                return;
            try
            {
                // If reading or drawing the image throws, e.Handled stays false and the cell is
                // painted the default way.
                Image image = ImageFunctions.GetImageFromByteArray((byte[])pDBGridViewSpecial_Ima2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                e.Graphics.DrawImageUnscaled(image, e.CellBounds);
                e.Handled = true;
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Besides building its own controls, this places the filter panel in the inherited left
        /// menu and brings it to the front of that menu's z-order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEmplByDrivingLicence));
            this.IMAButton3 = new pComponents.pButton();
            this.pnlFilter = new pComponents.pPanel();
            this.pDBGridViewSpecial_Ima2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbAllPassportTypes = new pComponents.pCheckBox();
            this.chbAllPersons = new pComponents.pCheckBox();
            this.lblEmployees = new pComponents.pLabel();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima2)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new Point(313, 0);
            this.reppreview.Size = new Size(526, 498);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.pnlFilter);
            this.pnlLeftMenu.Size = new Size(305, 498);
            this.pnlLeftMenu.TabIndex = 0;
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlFilter, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new Point(0, 270);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new Size(862, 498);
            // 
            // as1
            // 
            this.as1.Location = new Point(839, 0);
            this.as1.Size = new Size(23, 498);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new Point(66, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new Point(12, 14);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 498);
            this.pPanel1.Size = new Size(862, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(236, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image1.png");
            this.imlGridMenu.Images.SetKeyName(1, "image2.png");
            this.imlGridMenu.Images.SetKeyName(2, "image3.png");
            this.imlGridMenu.Images.SetKeyName(3, "image4.png");
            this.imlGridMenu.Images.SetKeyName(4, "image5.png");
            // 
            // IMAButton3
            // 
            this.IMAButton3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.IMAButton3.ForeColor = Color.DimGray;
            this.IMAButton3.Location = new Point(189, 126);
            this.IMAButton3.Name = "IMAButton3";
            this.IMAButton3.Size = new Size(100, 27);
            this.IMAButton3.TabIndex = 3;
            this.IMAButton3.Text = "Показать";
            this.IMAButton3.UseVisualStyleBackColor = true;
            this.IMAButton3.Click += new EventHandler(this.IMAButton3_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlFilter.Controls.Add(this.IMAButton3);
            this.pnlFilter.Controls.Add(this.pDBGridViewSpecial_Ima2);
            this.pnlFilter.Controls.Add(this.chbAllPassportTypes);
            this.pnlFilter.Controls.Add(this.chbAllPersons);
            this.pnlFilter.Controls.Add(this.lblEmployees);
            this.pnlFilter.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlFilter.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlFilter.Location = new Point(3, 38);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(296, 156);
            this.pnlFilter.TabIndex = 0;
            // 
            // pDBGridViewSpecial_Ima2
            // 
            this.pDBGridViewSpecial_Ima2.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima2.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pDBGridViewSpecial_Ima2.BackgroundColor = Color.Silver;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Tahoma", 9F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima2.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.pDBGridViewSpecial_Ima2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = Color.DimGray;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima2.DefaultCellStyle = defaultCellStyle;
            this.pDBGridViewSpecial_Ima2.DisplayBlobRectangle = false;
            this.pDBGridViewSpecial_Ima2.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima2.HiddenFields = ((StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima2.HiddenFields")));
            this.pDBGridViewSpecial_Ima2.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima2.Language = null;
            this.pDBGridViewSpecial_Ima2.Location = new Point(9, 3);
            this.pDBGridViewSpecial_Ima2.MenuImageList = null;
            this.pDBGridViewSpecial_Ima2.Name = "pDBGridViewSpecial_Ima2";
            this.pDBGridViewSpecial_Ima2.NoOrderFields = "";
            this.pDBGridViewSpecial_Ima2.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima2.ReadOnly = true;
            this.pDBGridViewSpecial_Ima2.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima2.ShowChecks = false;
            this.pDBGridViewSpecial_Ima2.ShowColProp = false;
            this.pDBGridViewSpecial_Ima2.ShowExport = true;
            this.pDBGridViewSpecial_Ima2.ShowZeros = true;
            this.pDBGridViewSpecial_Ima2.Size = new Size(280, 62);
            this.pDBGridViewSpecial_Ima2.TabIndex = 8;
            this.pDBGridViewSpecial_Ima2.WrapTitle = false;
            this.pDBGridViewSpecial_Ima2.CellPainting += new DataGridViewCellPaintingEventHandler(this.pDBGridViewSpecial_Ima2_CellPainting);
            // 
            // chbAllPassportTypes
            // 
            this.chbAllPassportTypes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chbAllPassportTypes.ForeColor = Color.Gainsboro;
            this.chbAllPassportTypes.Location = new Point(9, 101);
            this.chbAllPassportTypes.Name = "chbAllPassportTypes";
            this.chbAllPassportTypes.Size = new Size(251, 24);
            this.chbAllPassportTypes.TabIndex = 1;
            this.chbAllPassportTypes.Text = "Все типы документов";
            this.chbAllPassportTypes.UseVisualStyleBackColor = true;
            // 
            // chbAllPersons
            // 
            this.chbAllPersons.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chbAllPersons.ForeColor = Color.Gainsboro;
            this.chbAllPersons.Location = new Point(9, 71);
            this.chbAllPersons.Name = "chbAllPersons";
            this.chbAllPersons.Size = new Size(251, 24);
            this.chbAllPersons.TabIndex = 0;
            this.chbAllPersons.Text = "Все лица";
            this.chbAllPersons.UseVisualStyleBackColor = true;
            // 
            // lblEmployees
            // 
            this.lblEmployees.ForeColor = Color.Gainsboro;
            this.lblEmployees.Int1 = 0;
            this.lblEmployees.Location = new Point(12, 12);
            this.lblEmployees.Name = "lblEmployees";
            this.lblEmployees.pText1 = "";
            this.lblEmployees.pText2 = "";
            this.lblEmployees.pText3 = "";
            this.lblEmployees.Size = new Size(122, 17);
            this.lblEmployees.TabIndex = 7;
            this.lblEmployees.Text = "Сотрудники";
            this.lblEmployees.UseCompatibleTextRendering = true;
            // 
            // dlgRepEmplByDrivingLicence
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(862, 534);
            this.Name = "dlgRepEmplByDrivingLicence";
            this.Text = "Сотрудники по водительским удостоверениям";
            this.Load += new EventHandler(this.dlgRepEmplByDrivingLicence_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
