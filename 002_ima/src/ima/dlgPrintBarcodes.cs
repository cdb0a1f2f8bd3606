/*
 * Shows the items of one movement in a grid, works out for each item the barcode strings to print,
 * and prints the checked rows when the print button is clicked. Setup stores the ID and loads the
 * rows through FillData. AddRow fills each grid row and calls GetCaption, which returns the text
 * shown in the barcode cell and also fills the list of strings that is kept in that cell's Tag.
 * Leaving a cell runs UpdateRow, which rebuilds the current row's list from the edited count. On
 * print, UpdateList goes through every row and prints each stored string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DatabaseUtils;

using Utils;
using Utils.Definitions;

using pComponents;

namespace ima
{
    public class dlgPrintBarcodes : Repository.dlgBase
    {
        private pPanel pPanelGrid;

        /// <summary>
        /// A value of -1 means the ID was not given; FillData and GetCaption build a query only for
        /// IDs that are not -1.
        /// </summary>
        private int DlhID = -1;
        private int PhID = -1;

        private pDBGridViewSimple dgv;
        private DataGridViewTextBoxColumn Cislo;
        private DataGridViewTextBoxColumn NazovVD;
        private DataGridViewTextBoxColumn Lacn;
        private pTextBoxColumn AktualnyPocet;
        private DataGridViewCheckBoxColumn chkVybrat;
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn ColumnBarcodes;

        /// <summary>
        /// Stays true while Setup fills the grid, so that UpdateRow does nothing during loading.
        /// </summary>
        bool Loading = false;

        public dlgPrintBarcodes()
            : base()
        {
            InitializeComponent();
            dgv.Language = Utils.pLanguageClass.lngMain;
        }


        public void Setup(int DlhID, int PhID)
        {
            Loading = true;
            this.DlhID = DlhID;
            this.PhID = PhID;
            
            FillData();

            Loading = false;
        }

       
        private void btnOK_Click(object sender, EventArgs e)
        {
            dgv.Refresh();
            // Runs the cell-leave handler once so the current row's list reflects a count that was
            // just typed; the event args are unused, so null is passed.
            dgv_CellLeave(sender, null);
            foreach (DataGridViewRow dr in dgv.Rows)
                UpdateList(dr);

            this.DialogResult = DialogResult.OK;
        }

        private void UpdateList(DataGridViewRow dr)
        {
            // Only checked rows print. The row's Tag holds the source DataRow only when AddRow
            // completed, so rows without it are skipped.
            if (gf.GetBoolVal(dr.Cells[chkVybrat.Name].Value))
            {
                if (!(dr.Tag != null)) return;
                // An exception while printing stops this row silently; labels already printed are
                // not undone.
                try
                {
                    foreach (string BarCodeToPrint in (dr.Cells[ColumnBarcodes.Name].Tag as List<string>))
                    {
                        A.BarcodeLabel newOne = new A.BarcodeLabel(BarCodeToPrint);
                        newOne.Print(dr.Cells[NazovVD.Name].Value.ToString());
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Set current amounts based on Polozky table.
        /// </summary>
        private void FillData()
        {
            dgv.Rows.Clear();
            string sql = "";
            if (DlhID != -1) sql = string.Format(
                "SELECT Polozky.* FROM Polozky " +
                "INNER JOIN Pohyby ON Pohyby.Cislo=Polozky.Pohyb " +
                "WHERE (Pohyb={0} OR Pohyby.Stat={0}) AND (Breakpoint=0) " +
                "ORDER BY Poradie", DlhID);

            // When both IDs are set, this query is assigned last and is the one that runs.
            if (PhID != -1) sql = string.Format(
                "SELECT Polozky.* FROM Polozky " +
                "INNER JOIN Pohyby ON Pohyby.Cislo=Polozky.Pohyb " +
                "WHERE (Pohyb={0} OR Pohyby.Stat={0}) AND (Breakpoint=0) " +
                "ORDER BY Poradie", PhID);

            TDataSetStruct dsTempPolozky = DBUtils.GetDataSet(sql);

            if (dsTempPolozky.BasePackage.Result == 0)
            {
                foreach (DataRow row in dsTempPolozky.dataSet.Tables[0].Rows)
                {
                    if (row["Mnozstvo"] != DBNull.Value)   // kvoli inventurnym zmenam 
                    {
                        // CurrPocet is overwritten with pMain.GetStav for the row's Sklad and
                        // Produkt. Later it is passed to GetCaption as the printed text for rows
                        // that have a LABELCNT.
                        row["CurrPocet"] = pMain.GetStav((Convert.ToInt32(row["Sklad"])), Convert.ToInt32(row["Produkt"]));
                        AddRow(row);
                    }
                }
            }
            else
            {
                FileUtils.WriteInLogIMA("ERROR DZAJ: " + dsTempPolozky.BasePackage.LogMessage);
            }
            // Sorting happens after all rows are added, so the grid is ordered by NazovVD and not
            // by Poradie.
            dgv.Sort(dgv.Columns[NazovVD.Name], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void AddRow(DataRow dr)
        {
            try
            {
                int iProd = Convert.ToInt32(dr[Cislo.Name]);
                DataGridViewRow NewRow = null;
                dgv.Rows.Add();
                NewRow = dgv.Rows[dgv.Rows.Count - 1];
                NewRow.Cells[Cislo.Name].Value = iProd;
                NewRow.Cells[NazovVD.Name].Value = dr["NazovVD"];
                Functions.AddTextColumnValue(NewRow.Cells[AktualnyPocet.Name], dr[AktualnyPocet.Name], TEditType.etInteger, false, 255, false);
                // Without a LABELCNT the count cell becomes read-only, because those barcodes come
                // from ProduktyCNTR and not from the count.
                if (gf.EmptyVal(dr["LABELCNT"]))
                {
                    NewRow.Cells[AktualnyPocet.Name].ReadOnly = true;
                    NewRow.Cells[Lacn.Name].Value = Utils.pLanguageClass.lngMain.TranslateOneValue("LABELCNT was not entered.");
                }
                else
                    NewRow.Cells[Lacn.Name].Value = Utils.pLanguageClass.lngMain.TranslateOneValue("Ready.");

                // The row starts checked when either the count or LABELCNT is empty.
                NewRow.Cells[chkVybrat.Name].Value = gf.EmptyVal(dr[AktualnyPocet.Name]) || gf.EmptyVal(dr["LABELCNT"]);

                List<string> CarCodes = null;
                // If the count is DBNull, Convert.ToInt32 throws. The catch then leaves the grid
                // row with no barcode list and no Tag, so UpdateRow and UpdateList skip it.
                NewRow.Cells[ColumnBarcodes.Name].Value = GetCaption(
                    iProd,
                    gf.EmptyVal(dr["LABELCNT"]),
                    dr["CurrPocet"].ToString(),
                    Convert.ToInt32(dr[AktualnyPocet.Name]),
                    out CarCodes);

                NewRow.Cells[ColumnBarcodes.Name].Tag = CarCodes;
                NewRow.Tag = dr;
            }
            catch { }
        }

        private void UpdateRow()
        {
            if (!Loading)
            {
                DataGridViewRow curRow = dgv.MyCurrentRow;
                if (curRow == null) return;
                // The Tag is the DataRow that AddRow stored, and the LABELCNT and CurrPocet values
                // are read from it.
                DataRow row = curRow.Tag as DataRow;
                if (row == null) return;
                List<string> CarCodes = null;
                int iProduktID = Convert.ToInt32(row[Cislo.Name]);


                // The count is parsed from the cell's text; a non-integer or empty entry counts as zero.
                int iPocet;
                pTextBoxCellValue pocetVal = curRow.Cells[AktualnyPocet.Name].Value as pTextBoxCellValue;
                if (pocetVal == null || !int.TryParse(Convert.ToString(pocetVal.Text), out iPocet)) iPocet = 0;
                curRow.Cells[ColumnBarcodes.Name].Value = GetCaption(
                    iProduktID,
                    gf.EmptyVal(row["LABELCNT"]),
                    row["CurrPocet"].ToString(),
                    iPocet,
                    out CarCodes);

                // Replaces the stored list, so that printing uses the recomputed strings.
                curRow.Cells[ColumnBarcodes.Name].Tag = CarCodes;
                dgv.Refresh();
            }
        }

        /// <summary>
        /// With LABELCNT present (bEmpty false), the caption is sAmount and the list holds iPocet
        /// copies of it. For example, sAmount "12" and iPocet 3 give the list ["12","12","12"]; a
        /// count of zero or less gives an empty list. Otherwise iPocet is ignored and the
        /// ProduktyCNTR rows linked to the item supply the barcodes.
        /// </summary>
        private string GetCaption(int iProduktID, bool bEmpty, string sAmount, int iPocet, out List<string> arrOutList) 
        {
            string result = "";
            arrOutList = new List<string>();
            if (!bEmpty)
            {
                result = sAmount;
                for (int i = 0; i < iPocet; i++)
                {
                    arrOutList.Add(sAmount);
                }
            }
            else
            {
                string sql = "";
                if (DlhID != -1) sql = string.Format(
                    "SELECT ProduktyCNTR.* FROM ProduktyCNTR " +
                        "INNER JOIN Polozky ON Polozky.Produkt=ProduktyCNTR.ProduktID " +
                        "INNER JOIN Pohyby ON Pohyby.Cislo=Polozky.Pohyb " +
                        "WHERE Polozky.Cislo={0}",
                    iProduktID);

                if (PhID != -1) sql = string.Format(
                    "SELECT ProduktyCNTR.* FROM ProduktyCNTR " +
                    "INNER JOIN Polozky ON Polozky.Produkt=ProduktyCNTR.ProduktID " +
                    "INNER JOIN Pohyby ON Pohyby.Cislo=Polozky.Pohyb " +
                    "WHERE Polozky.Cislo={0}",
                    iProduktID);

                TDataSetStruct dsTempProduktyCNTR = DBUtils.GetDataSet(sql);

                if (dsTempProduktyCNTR.BasePackage.Result == 0)
                {
                    foreach (DataRow dataRow in dsTempProduktyCNTR.dataSet.Tables[0].Rows)
                    {
                        // Column 1 is wrapped in a prefix and a suffix, both chosen by the integer
                        // in column 3.
                        string BarCodeToPrint =
                            TBarCodePrint.RETAILBCCOUNTRY_NULLStr(Convert.ToInt32(dataRow[3])) +
                            dataRow[1] +
                            TBarCodePrint.RETAILBCTRAILING_NULLStr(Convert.ToInt32(dataRow[3]));

                        result += BarCodeToPrint + "\n";
                        arrOutList.Add(BarCodeToPrint);
                    }
                    // Barcodes are joined with newlines: "A\nB\n" is trimmed to "A\nB", and any
                    // trailing gc.CommaChar is removed as well.
                    result = result.Trim().TrimEnd(gc.CommaChar);
                }
                else
                {
                    // On a query failure the caption stays empty and the list stays empty, so
                    // nothing prints for this row.
                    FileUtils.WriteInLogIMA("ERROR dsTempProduktyCNTR: " + dsTempProduktyCNTR.BasePackage.LogMessage);
                }
            }
            return result;
        }

        private void dgv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.UpdateRow();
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
        /// The print column's Name is "Print", so chkVybrat.Name resolves to "Print". The btnOK
        /// click and the grid's CellLeave handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPrintBarcodes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle customDataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle customDataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanelGrid = new pComponents.pPanel();
            this.dgv = new pComponents.pDBGridViewSimple();
            this.Cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazovVD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Lacn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AktualnyPocet = new pComponents.pTextBoxColumn();
            this.chkVybrat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnBarcodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOK.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
            this.btnOK.Location = new System.Drawing.Point(119, 4);
            this.btnOK.Size = new System.Drawing.Size(109, 28);
            this.btnOK.Text = "Print";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.Image = ((System.Drawing.Image)(Properties.Resources.check2));
            this.btnCancel.Location = new System.Drawing.Point(234, 4);
            this.btnCancel.Text = "Close";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(325, 1);
            this.pPanel3.Size = new System.Drawing.Size(343, 35);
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
            // pPanelGrid
            // 
            this.pPanelGrid.Controls.Add(this.dgv);
            this.pPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanelGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelGrid.Location = new System.Drawing.Point(0, 0);
            this.pPanelGrid.Name = "pPanelGrid";
            this.pPanelGrid.Size = new System.Drawing.Size(668, 447);
            this.pPanelGrid.TabIndex = 25;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cislo,
            this.NazovVD,
            this.Lacn,
            this.AktualnyPocet,
            this.chkVybrat,
            this.ColumnBarcodes});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgv.HiddenFields")));
            this.dgv.Language = null;
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.NormalBackColor = System.Drawing.Color.White;
            this.dgv.NormalColor = System.Drawing.Color.Black;
            this.dgv.ReadOnlyBackColor = System.Drawing.Color.Beige;
            this.dgv.ReadOnlyColor = System.Drawing.Color.Gray;
            customDataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            customDataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            customDataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            customDataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            customDataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            customDataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            customDataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = customDataGridViewCellStyle1;
            this.dgv.RowHeadersWidth = 25;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.Size = new System.Drawing.Size(668, 447);
            this.dgv.TabIndex = 3;
            this.dgv.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.dgv.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.dgv.WrapTitle = false;
            this.dgv.CellLeave += new DataGridViewCellEventHandler(this.dgv_CellLeave);
            // 
            // Cislo
            // 
            this.Cislo.Frozen = true;
            this.Cislo.HeaderText = "Cislo";
            this.Cislo.Name = "Cislo";
            this.Cislo.ReadOnly = true;
            this.Cislo.Visible = false;
            // 
            // NazovVD
            // 
            this.NazovVD.HeaderText = "NazovVD";
            this.NazovVD.Name = "NazovVD";
            this.NazovVD.ReadOnly = true;
            this.NazovVD.Width = 200;
            // 
            // Lacn
            // 
            this.Lacn.HeaderText = "Lacn";
            this.Lacn.Name = "Lacn";
            this.Lacn.ReadOnly = true;
            // 
            // AktualnyPocet
            // 
            customDataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.AktualnyPocet.DefaultCellStyle = customDataGridViewCellStyle2;
            this.AktualnyPocet.HeaderText = "Count";
            this.AktualnyPocet.Name = "AktualnyPocet";
            this.AktualnyPocet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AktualnyPocet.Width = 200;
            // 
            // chkVybrat
            // 
            this.chkVybrat.HeaderText = "Print";
            this.chkVybrat.Name = "Print";
            this.chkVybrat.Width = 72;
            // 
            // ColumnBarcodes
            // 
            this.ColumnBarcodes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnBarcodes.HeaderText = "Barcodes";
            this.ColumnBarcodes.Name = "ColumnBarcodes";
            this.ColumnBarcodes.ReadOnly = true;
            // 
            // dlgPrintBarcodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pPanelGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPrintBarcodes";
            this.SaveSettings = true;
            this.Text = "Print barcodes";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanelGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
