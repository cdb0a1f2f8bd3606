/*
 * A report-preview dialog that shows one record's related grid rows on the left and builds a
 * FastReport document for that record on demand. Setup stores the record id in _RecID and fills
 * the grid through GetContact, so it must run before the preview button is used. Picking grid rows
 * writes a joined string into the inherited DefaultTo property. The preview button runs three
 * queries, registers their results with the report, applies the watermark and barcode settings,
 * then either previews the report or, with Ctrl held, opens the designer.
 */
using FastReport;
using NavExport;
using pCommon;
using pComponents;
using Repository;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    public class dlgRepStockOrder : dlgRepPreview
    {
        private pButton pButton1;
        private pDBGridViewSpecial_Ima2 tb_Ima;
        /// <summary>
        /// Record id used by every query here; it stays -1 until Setup is called, so queries built
        /// before then use -1.
        /// </summary>
        private int _RecID = -1;
        private IContainer components = null;

        public dlgRepStockOrder()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, because InitializeComponent assigns null to this
            // grid's Language.
            tb_Ima.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Loads the grid rows for _RecID; a nonzero Result is treated as failure, which is logged
        /// and leaves the grid unfilled.
        /// </summary>
        public void GetContact()
        {
            string query = string.Format(StringTable.Get(2674535), _RecID);
            TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(query);
            if (dataSet.BasePackage.Result == 0)
            {
                tb_Ima.Setup(dataSet.dataSet, StringTable.Get(2590), GV.gv.UserData.HeadersMultiline);
                // These two columns take up the grid width left over by the other columns.
                tb_Ima.Columns[StringTable.Get(48526)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                tb_Ima.Columns[StringTable.Get(51593)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
                FileUtils.WriteInLogIMA(StringTable.Get(2675589) + dataSet.BasePackage.LogMessage);
        }

        /// <summary>
        /// Entry point for callers; the grid is filled immediately from the given id.
        /// </summary>
        public void Setup(int RecID)
        {
            _RecID = RecID;
            GetContact();
        }

        /// <summary>
        /// Every query must return Result 0; on the first failure the error is logged, a message is
        /// shown and no report is displayed.
        /// </summary>
        public void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                FastReport.Report report = new FastReport.Report();

                report.Preview = reppreview;

                report.Load(Functions.ReportPath() + StringTable.Get(2675648));

                ReportFileName = Functions.RemoveInvalidPathChars(StringTable.Get(2675679));

                var query = string.Format(StringTable.Get(2675696), _RecID, Functions.EmployeeNameSQL(StringTable.Get(1318437), StringTable.Get(2605), StringTable.Get(333203)));
                TDataSetStruct tDataSetStruct = DatabaseUtils.DBUtils.GetDataSet(query);
                if (tDataSetStruct.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(2677072) + tDataSetStruct.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                query = string.Format(StringTable.Get(2677129) + _RecID.ToString(), GV.gv.UserData.LanguageID);
                TDataSetStruct tDataSetStruct1 = DatabaseUtils.DBUtils.GetDataSet(query);
                if (tDataSetStruct1.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(2678797) + tDataSetStruct1.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                // For each row whose source column is not null, the value is converted to an
                // integer and written, formatted, into a second column before the data reaches the
                // report.
                foreach (DataRow dr in tDataSetStruct1.dataSet.Tables[0].Rows)
                    if (dr[StringTable.Get(2678854)] != DBNull.Value)
                        dr[StringTable.Get(1983569)] = string.Format(StringTable.Get(1244680), Convert.ToInt32(dr[StringTable.Get(2678854)]));

                query = StringTable.Get(2678875);
                TDataSetStruct tDataSetStruct2 = DatabaseUtils.DBUtils.GetDataSet(query);
                if (tDataSetStruct2.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA(StringTable.Get(2680193) + tDataSetStruct2.BasePackage.LogMessage);
                    DialogResult dialogResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }

                // Each row's value in this column is replaced in place with its decrypted form,
                // using the key held in GV.gv.EncodePwd.
                foreach (DataRow dr in tDataSetStruct2.dataSet.Tables[0].Rows)
                    dr[StringTable.Get(501541)] = EncodeDecode.DecryptNew(dr[StringTable.Get(501541)].ToString(), GV.gv.EncodePwd);

                // The report template looks up these three datasets by the names they are
                // registered under here.
                report.RegisterData(tDataSetStruct.dataSet, StringTable.Get(1000857));
                report.RegisterData(tDataSetStruct1.dataSet, StringTable.Get(324098));
                report.RegisterData(tDataSetStruct2.dataSet, StringTable.Get(38619));

                // Only the first page's watermark is changed; when the setting is on, an image is
                // centred and the watermark text is cleared.
                if (SettingsFromDB.WatermarkForInvoices)
                {
                    ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).Enabled = true;
                    ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).Image = new Bitmap(Functions.ReportPath() + StringTable.Get(2680250));
                    ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).ImageSize = WatermarkImageSize.Center;
                    ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).Text = "";
                }
                else
                {
                    ((report.Pages[0] as FastReport.ReportPage).Watermark as Watermark).Enabled = false;
                }

                report.SetParameterValue(StringTable.Get(1926026), SettingsFromDB.BarcodeType);
                // With no barcode type set, the barcode parameter is blanked; otherwise it is
                // formatted from _RecID.
                if (SettingsFromDB.BarcodeType == "")
                    report.SetParameterValue(StringTable.Get(2680295), "");
                else
                    report.SetParameterValue(StringTable.Get(2680295), string.Format(StringTable.Get(2680318), _RecID));

                report.PrintSettings.Copies = 1;
                // The check is for exact equality, so only Ctrl on its own, with no other
                // modifier, opens the designer, and only after the password dialog returns OK.
                if (ModifierKeys == Keys.Control)
                {
                    dlgReportPassword dlgReportPassword = new dlgReportPassword();
                    dlgReportPassword.ShowDialog();
                    if (dlgReportPassword.DialogResult == DialogResult.OK)
                    {
                        bool flag = report.Design();
                    }
                }
                else
                {
                    report.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception while building the report is handled here: the database rollback
                // runs, the message is logged and a generic notice is shown.
                TBaseStruct baseStruct2 = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(StringTable.Get(2680335) + ex.Message);

                DialogResult dialogResult = gf.pMessage(StringTable.Get(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }

        private void tb_Ima_SelectionChanged(object sender, EventArgs e)
        {
            string str = "";
            // Selected rows are visited in grid order, and each one adds its cell value plus a
            // separator string; with no rows selected, DefaultTo becomes empty.
            foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.tb_Ima.Rows)
            {
                if (dataGridViewRow.Selected)
                    str = str + dataGridViewRow.Cells[StringTable.Get(51593)].Value.ToString() + StringTable.Get(696014);
            }
            this.DefaultTo = str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid and the button in the inherited left panel, resizes the inherited
        /// panels, and hooks the button click and grid selection to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(dlgRepStockOrder));
            this.pButton1 = new pButton();
            this.tb_Ima = new pDBGridViewSpecial_Ima2();
            this.pnlLeftMenu.SuspendLayout();
            ((ISupportInitialize)this.imgRepPrevBottom).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((ISupportInitialize)this.tb_Ima).BeginInit();
            this.SuspendLayout();
            this.reppreview.Location = new Point(313, 0);
            this.reppreview.Size = new Size(731, 638);
            this.pnlLeftMenu.Controls.Add((Control)this.tb_Ima);
            this.pnlLeftMenu.Controls.Add((Control)this.pButton1);
            this.pnlLeftMenu.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new Size(305, 638);
            this.pnlLeftMenu.Controls.SetChildIndex((Control)this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex((Control)this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex((Control)this.pButton1, 0);
            this.pnlLeftMenu.Controls.SetChildIndex((Control)this.tb_Ima, 0);
            this.imgRepPrevBottom.Location = new Point(0, 410);
            this.pnlRepPrevMain.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new Size(1067, 638);
            this.as1.Location = new Point(1044, 0);
            this.as1.Size = new Size(23, 638);
            this.btnEmail.Size = new Size(174, 27);
            this.chbShowPrintedAtFromRepository.Location = new Point(8, 24);
            this.chbShowPrintedAtFromRepository.Visible = false;
            this.pPanel1.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new Point(0, 638);
            this.pPanel1.Size = new Size(1067, 36);
            this.pPanel3.GradientDirection = TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new Point(441, 1);
            this.imlGridMenu.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringTable.Get(425));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            this.pButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pButton1.Location = new Point(199, 358);
            this.pButton1.Name = StringTable.Get(38666);
            this.pButton1.Size = new Size(100, 27);
            this.pButton1.TabIndex = 21;
            this.pButton1.Text = StringTable.Get(213171);
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new EventHandler(this.btnPreview_Click);
            this.tb_Ima.AllowUserToAddRows = false;
            this.tb_Ima.AllowUserToDeleteRows = false;
            this.tb_Ima.BackgroundColor = Color.Silver;
            this.tb_Ima.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(StringTable.Get(645), 9f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.tb_Ima.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tb_Ima.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.Get(645), 9f);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(225, 235, 255);
            dataGridViewCellStyle2.SelectionForeColor = Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.tb_Ima.DefaultCellStyle = dataGridViewCellStyle2;
            this.tb_Ima.DisplayBlobRectangle = true;
            this.tb_Ima.GridSettings = this.grsWhite;
            this.tb_Ima.HiddenFields = (StringCollection)componentResourceManager.GetObject(StringTable.Get(2680392));
            this.tb_Ima.HideFieldsSetAsHidden = true;
            this.tb_Ima.Language = (pLanguage)null;
            this.tb_Ima.Location = new Point(8, 58);
            this.tb_Ima.MenuImageList = (ImageList)null;
            this.tb_Ima.Name = StringTable.Get(2680455);
            this.tb_Ima.NoOrderFields = StringTable.Get(1254410);
            this.tb_Ima.OrderingColumnDiffColor = true;
            this.tb_Ima.ReadOnly = true;
            this.tb_Ima.RowHeadersWidth = 25;
            this.tb_Ima.RowTemplate.Height = 17;
            this.tb_Ima.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tb_Ima.ShowChecks = false;
            this.tb_Ima.ShowColProp = false;
            this.tb_Ima.ShowExport = true;
            this.tb_Ima.ShowZeros = true;
            this.tb_Ima.Size = new Size(291, 294);
            this.tb_Ima.TabIndex = 108;
            this.tb_Ima.WrapTitle = false;
            this.tb_Ima.SelectionChanged += new EventHandler(this.tb_Ima_SelectionChanged);
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1067, 674);
            this.Name = StringTable.Get(2680492);
            this.Text = StringTable.Get(1355502);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((ISupportInitialize)this.imgRepPrevBottom).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.tb_Ima).EndInit();
            this.ResumeLayout(false);
        }
    }
}
