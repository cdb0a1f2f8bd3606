/*
 * A dialog that lists the stored PDF versions of one service document and opens the selected one.
 * Setup loads the ID, Datum and Poznamka rows for a given SDocID into the grid. The toolbar button
 * runs OpenPdf, which reads the PDF blob of the grid's current row, writes it to disk and starts
 * it. Files that were not handed to a new process are queued in pendingPdfFiles and deleted in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ima
{
    public class dlgServiceDocHistoryPdf : Repository.dlgBase
    {
        private pComponents.pToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbOpenPdf;
        private pComponents.pDBGridViewSpecial_Ima2 dgvHistory;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds paths whose Start call returned false. Dispose deletes them and then empties the
        /// list.
        /// </summary>
        private List<string> pendingPdfFiles = new List<string>();

        public dlgServiceDocHistoryPdf()
        {
            InitializeComponent();
            dgvHistory.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }

        public void Setup(int SDocID)
        {
            // A Result of 0 means success. Any other value is logged and leaves the grid unbound.
            Utils.Definitions.TDataSetStruct D = DatabaseUtils.DBUtils.GetDataSet("SELECT ID, Datum, Poznamka FROM `" + GV.gv.IMA_MainDBName + "`.sservicedocpdf WHERE SDocID=" + SDocID.ToString());
            if (D.BasePackage.Result == 0)
            {
                dgvHistory.Setup(D.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                // The widths are set after Setup because the named columns only exist once the
                // grid is bound.
                dgvHistory.Columns["Datum"].Width = 150;
                dgvHistory.Columns["Poznamka"].Width = 250;
            }
            else
            {
                FileUtils.WriteInLogIMA("dlgServiceDocHistoryPdf-->" + D.BasePackage.LogMessage);
            }
        }
        private void OpenPdf(Object sender, EventArgs e)
        {
            // If no row comes back, Rows[0] throws, and the catch below logs it.
            Utils.Definitions.TDataSetStruct D = DatabaseUtils.DBUtils.GetDataSet("SELECT PDF FROM sservicedocpdf WHERE ID=" + dgvHistory.CurrentID);

            try
            {
                // A NULL PDF shows a message and returns before any file is written.
                if (D.dataSet.Tables[0].Rows[0]["PDF"] == System.DBNull.Value) { System.Windows.Forms.DialogResult MR = Utils.gf.pMessage("Nebylo nalezeno žádné PDF."); return; }

                // This is a relative path, so the file lands in the current directory; ticks of
                // 123 give "123.pdf".
                string fPath = GV.gv.ServerDate.date.Ticks.ToString() + ".pdf";

                byte[] binaryData = (byte[])D.dataSet.Tables[0].Rows[0]["PDF"];
                // FileMode.Create overwrites any earlier file with the same name.
                System.IO.FileStream fs = new System.IO.FileStream(fPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                System.IO.BinaryWriter w = new System.IO.BinaryWriter(fs);
                w.Write(binaryData);
                w.Close();

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = fPath;
                // Exited is raised only when EnableRaisingEvents is true.
                p.EnableRaisingEvents = true;
                p.Exited += (s, a) => { try { System.IO.File.Delete(fPath); } catch (Exception exd) { FileUtils.WriteInLogIMA("dlgServiceDocHistoryPdf-->OpenPdf:" + exd.Message); } };
                bool result = p.Start();
                // The temp file is deleted when the viewer process exits; if the file opens in an
                // already running viewer, Start returns false and the file is deleted when this
                // dialog is disposed.
                if (!result)
                    pendingPdfFiles.Add(fPath);
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgServiceDocHistoryPdf-->OpenPdf:" + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                foreach (string f in pendingPdfFiles)
                {
                    // Each delete has its own try, so one failure does not stop the rest.
                    try { System.IO.File.Delete(f); }
                    catch (Exception ex) { FileUtils.WriteInLogIMA("dlgServiceDocHistoryPdf-->Dispose:" + ex.Message); }
                }
                pendingPdfFiles.Clear();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the tsbOpenPdf Click event to OpenPdf.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocHistoryPdf));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new pComponents.pToolStrip();
            this.tsbOpenPdf = new System.Windows.Forms.ToolStripButton();
            this.dgvHistory = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0.png");
            this.imlGridMenu.Images.SetKeyName(1, "image1.png");
            this.imlGridMenu.Images.SetKeyName(2, "image2.png");
            this.imlGridMenu.Images.SetKeyName(3, "image3.png");
            this.imlGridMenu.Images.SetKeyName(4, "image4.png");
            // 
            // tsMain
            // 
            this.tsMain.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMain.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpenPdf});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.Size = new System.Drawing.Size(668, 31);
            this.tsMain.TabIndex = 5;
            this.tsMain.Text = "pToolStrip1";
            // 
            // tsbOpenPdf
            // 
            this.tsbOpenPdf.Image = Properties.Resources.PDF;
            this.tsbOpenPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenPdf.Name = "tsbOpenPdf";
            this.tsbOpenPdf.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbOpenPdf.Size = new System.Drawing.Size(88, 20);
            this.tsbOpenPdf.Text = "Otevřít PDF";
            this.tsbOpenPdf.Click += new System.EventHandler(this.OpenPdf);
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.DisplayBlobRectangle = true;
            this.dgvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistory.GridSettings = this.grs;
            this.dgvHistory.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvHistory.HiddenFields")));
            this.dgvHistory.HideFieldsSetAsHidden = true;
            this.dgvHistory.Language = null;
            this.dgvHistory.Location = new System.Drawing.Point(0, 31);
            this.dgvHistory.MenuImageList = null;
            this.dgvHistory.MultiSelect = false;
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.NoOrderFields = null;
            this.dgvHistory.OrderingColumnDiffColor = true;
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersWidth = 21;
            this.dgvHistory.RowTemplate.Height = 17;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.ShowChecks = false;
            this.dgvHistory.ShowColProp = true;
            this.dgvHistory.ShowExport = true;
            this.dgvHistory.ShowZeros = true;
            this.dgvHistory.Size = new System.Drawing.Size(668, 416);
            this.dgvHistory.TabIndex = 46;
            this.dgvHistory.WrapTitle = false;
            // 
            // dlgServiceDocHistoryPdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.tsMain);
            this.Name = "dlgServiceDocHistoryPdf";
            this.Text = "Historie PDF";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tsMain, 0);
            this.Controls.SetChildIndex(this.dgvHistory, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
