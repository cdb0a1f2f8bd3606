/*
 * Loads usage statistics for a day range, optionally filtered by agency and town name text, and
 * shows them in two grids. ShutShowStatistics fills dg1 with the raw rows and builds dg2 as
 * per-day, per-"Stát" sums. The Refresh button and the F2 key both run that load. Printing hands
 * copies of the last loaded data and the chosen range to a report dialog, so it reflects the most
 * recent successful load rather than the current filter inputs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils.Definitions;
using pComponents;
using ImaCommonSettings;
using Utils;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using FastReport;
using DatabaseUtils;
using Repository;
using global::HotelEvents;

namespace ima.HotelEvents
{
    /// <summary>
    /// Summary description for frmItemUsageStatistics.
    /// </summary>
    public class frmItemUsageStatistics : frmChildBase
    {
        /// <summary>
        /// Raw rows from the last data query; ShutShowStatistics sets it and bnPrint_Click reads
        /// it.
        /// </summary>
        private TDataSetStruct fStatData;

        private pToolStrip mnu;
        private System.Windows.Forms.ToolStripButton bnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bnPrint;
        private pCollapsePanel pCollapsePanel1;
        /// <summary>
        /// Per-day sums built by ShutShowStatistics, replaced by a new DataSet on each successful
        /// load.
        /// </summary>
        private System.Data.DataSet dsGrouped = new System.Data.DataSet();
        /// <summary>
        /// Agency filter text, matched case-insensitively as a substring.
        /// </summary>
        private pComponents.pTextBox pTextBox2;
        /// <summary>
        /// Town name filter text, matched as a substring without UPPER, so case handling follows
        /// the database.
        /// </summary>
        private pComponents.pTextBox pTextBox1;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel8;
        /// <summary>
        /// Both pickers hold dates as integer day numbers; the loop in ShutShowStatistics steps
        /// through them one by one.
        /// </summary>
        public pSpecialDateTimePicker dtpEnd;
        public pSpecialDateTimePicker dtpBegin;
        private pComponents.pLabel pLabel20;
        private pPanel pPanel1;
        private pPanel pPanel2;
        private pPanel pPanel3;
        private pPanel pPanel5;
        private pSplitContainer pSplitContainer1;
        private pPanel pPanel6;
        private pPanel pPanel7;
        private pDBGridViewSpecial_Ima2 dg1;
        private pPanel pPanel8;
        private pPanel pPanel11;
        private pDBGridViewSpecial_Ima2 dg2;
        /// <summary>
        /// Receives the text for each day of the range as it is processed.
        /// </summary>
        private pLabel pLabel1;
        private System.ComponentModel.IContainer components = null;

        public frmItemUsageStatistics()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The grids need the language set before they are set up.
            dg1.Language = pLanguageClass.lngMain;
            dg2.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(mnu);
        }

        private static string EscapeSqlLiteral(string pValue)
        {
            // Doubles backslashes and single quotes for the SQL text, e.g. O'Neil becomes O''Neil
            // and a\b becomes a\\b.
            return pValue.Replace("\\", "\\\\").Replace("\'", "\'\'");
        }

        /// <summary>
        /// pSelectedItemCode is the dg1 row ID to reselect after reloading, or -1 for none.
        /// </summary>
        private void ShutShowStatistics(int pSelectedItemCode)
        {
            pLabel1.Text = "";
            string vAgencyMainQuery = "";
            if (pTextBox2.Text != "")
            {
                vAgencyMainQuery = string.Format("AND UPPER(UserRequests.Agency) LIKE UPPER(\'%{0}%\')", EscapeSqlLiteral(pTextBox2.Text));
            }
            string vRoomMainQuery = "";
            if (pTextBox1.Text != "")
                vRoomMainQuery = string.Format("AND Town.Name LIKE \'%{0}%\'", EscapeSqlLiteral(pTextBox1.Text));

            // The filtered base query is built once and wrapped twice: the data query gives the
            // rows, and the count query gives the "Stát" values to sum over.
            string vQuery = string.Format(Queries.GetMisGuestsPerDates, dtpBegin.Value, dtpEnd.Value, vRoomMainQuery, vAgencyMainQuery);
            string vQueryData = string.Format(Queries.GetMisGuestsPerDatesData, vQuery);
            string vQueryCnt = string.Format(Queries.GetMisGuestsPerDatesCnt, vQuery);

            this.fStatData = DBUtils.GetDataSet(vQueryData);
            TDataSetStruct vAllCnt = DBUtils.GetDataSet(vQueryCnt);

            // A Result of 0 means the data query succeeded; otherwise only a log line is written
            // and both grids keep their old contents.
            if (fStatData.BasePackage.Result == 0L)
            {
                dsGrouped = new System.Data.DataSet();
                DataTable vDataTable = dsGrouped.Tables.Add();

                //Add columns
                DataColumn vDateNum = vDataTable.Columns.Add("DateNum", typeof(int));
                DataColumn vName = vDataTable.Columns.Add("Stát", typeof(string));
                DataColumn vCnt = vDataTable.Columns.Add("CntItem", typeof(decimal));

                // Make show statistics:

                dg1.SuspendLayout();

                dg1.Setup(this.fStatData.dataSet, Queries.TableKeyID, true);

                // Puts the cursor back on the row the user had before the refresh.
                if (pSelectedItemCode != -1)
                    dg1.Locate(Queries.TableKeyID, pSelectedItemCode);

                dg1.ResumeLayout();

                int dtCnt = dtpBegin.Value;
                // Inclusive of the end day, e.g. begin 100 and end 102 gives three passes; if
                // begin is after end, dg2 gets an empty table.
                for (; dtCnt <= dtpEnd.Value; dtCnt++) // cycle on dates
                {
                    pLabel1.Text += gf.IntToDateS(dtCnt);
                    foreach (DataRow vAllCntRow in vAllCnt.dataSet.Tables[0].Rows)
                    {
                        // Format argument {1} is the day and {0} is the "Stát" value; quotes are
                        // doubled for DataTable filter syntax.
                        DataRow[] vRowsStr = fStatData.dataSet.Tables[0].Select(string.Format("Date=\'{1}\' AND Town=\'{0}\'", vAllCntRow["Stát"].ToString().Replace("\'", "\'\'"), dtCnt));
                        decimal vTotalCnt = 0;
                        foreach (DataRow vRow in vRowsStr)
                        {
                            // E.g. two matching rows with CntItem 2 and 3 give a total of 5 for
                            // that day and "Stát".
                            vTotalCnt += FinFunc.GetObjValDecimal(vRow["CntItem"]);
                        }
                        // Pairs with a zero total add no row, so dg2 lists only days and values
                        // that have usage.
                        if (vTotalCnt != 0)
                        {
                            DataRow vNewRow = vDataTable.NewRow();

                            vNewRow["DateNum"] = dtCnt;
                            vNewRow["Stát"] = vAllCntRow["Stát"].ToString();
                            vNewRow["CntItem"] = vTotalCnt;

                            vDataTable.Rows.Add(vNewRow);
                        }
                    }
                }

                // END cycle on dates

                dg2.SuspendLayout();
                dg2.Setup(dsGrouped, "", true);

                // Sorting by day keeps each day's rows together, which the alternating day colours
                // rely on.
                dg2.InitialOrdering("DateNum", pCommon.TOrderType.asc);
                dg2.ResumeLayout();
            }
            else
            {
                FileUtils.WriteInLogIMA("DB Error: " + fStatData.BasePackage.LogMessage);
            }
        }

        private void bnRefresh_Click(object sender, EventArgs e)
        {
            // Passing the current ID keeps the selection across the reload.
            ShutShowStatistics(dg1.CurrentID);
        }

        private void dgRowList_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 acts as a shortcut for Refresh.
            if (e.KeyCode == Keys.F2)
                bnRefresh_Click(null, null);
        }

        private void dgRowList_pBeforeCellPainting(object pSender, int pRowIndex, int pColIndex, DataGridViewRow pRow)
        {
            // Colours rows by day parity, e.g. day 100 Gainsboro and day 101 White, so
            // neighbouring days form bands.
            if (FinFunc.GetObjValInt(pRow.Cells["DateNum"].Value) % 2 == 0)
                dg2.SpecialBackColor = Color.Gainsboro;
            else
                dg2.SpecialBackColor = Color.White;
        }

        private void bnPrint_Click(object sender, EventArgs e)
        {
            // With no rows in dg1 there is nothing to print, so no dialog opens.
            if (dg1.RowCount == 0)
                return;

            dlgRepItemHotelItemUsage dialog = new dlgRepItemHotelItemUsage();
            // The dialog gets its own copies, so later refreshes do not change the report data.
            dialog.dsGrouped = dsGrouped.Copy();
            dialog.dsMain = fStatData.dataSet.Copy();
            dialog.dBegin = dtpBegin.Value;
            dialog.dEnd = dtpEnd.Value;
            dialog.Setup();

            DialogResult res = dialog.ShowDialog();
            // The dialog is disposed as soon as the modal dialog closes.
            dialog.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemUsageStatistics));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            this.mnu = new pComponents.pToolStrip();
            this.bnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnPrint = new System.Windows.Forms.ToolStripButton();
            this.pPanel2 = new pComponents.pPanel();
            this.pLabel1 = new pComponents.pLabel();
            this.pTextBox2 = new pComponents.pTextBox();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.pLabel20 = new pComponents.pLabel();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.pSplitContainer1 = new pComponents.pSplitContainer();
            this.pPanel6 = new pComponents.pPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.dg1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel8 = new pComponents.pPanel();
            this.pPanel11 = new pComponents.pPanel();
            this.dg2 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.mnu.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).BeginInit();
            this.pSplitContainer1.Panel1.SuspendLayout();
            this.pSplitContainer1.Panel2.SuspendLayout();
            this.pSplitContainer1.SuspendLayout();
            this.pPanel6.SuspendLayout();
            this.pPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.pPanel8.SuspendLayout();
            this.pPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 
            // mnu
            // 
            this.mnu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.mnu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.mnu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.mnu.GripMargin = new System.Windows.Forms.Padding(0);
            this.mnu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnRefresh,
            this.toolStripSeparator1,
            this.bnPrint});
            this.mnu.Location = new System.Drawing.Point(0, 0);
            this.mnu.Name = "mnu";
            this.mnu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.mnu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mnu.Size = new System.Drawing.Size(1070, 31);
            this.mnu.TabIndex = 27;
            this.mnu.Text = "toolStrip1";
            // 
            // bnRefresh
            // 
            this.bnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.bnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnRefresh.Name = "bnRefresh";
            this.bnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bnRefresh.Size = new System.Drawing.Size(109, 20);
            this.bnRefresh.Text = "Aktualizovat";
            this.bnRefresh.Click += new System.EventHandler(this.bnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator1.Visible = false;
            // 
            // bnPrint
            // 
            this.bnPrint.Image = global::ima.Properties.Resources.Printer;
            this.bnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bnPrint.Size = new System.Drawing.Size(72, 20);
            this.bnPrint.Text = "Tisk";
            this.bnPrint.Click += new System.EventHandler(this.bnPrint_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.pSplitContainer1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 0);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(1060, 450);
            this.pPanel2.TabIndex = 1;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(694, 40);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(347, 87);
            this.pLabel1.TabIndex = 29;
            this.pLabel1.Text = "TEXT";
            this.pLabel1.UseCompatibleTextRendering = true;
            this.pLabel1.Visible = false;
            // 
            // pTextBox2
            // 
            this.pTextBox2.BackColor = System.Drawing.Color.White;
            this.pTextBox2.DefaultValue = double.NaN;
            this.pTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.Location = new System.Drawing.Point(277, 106);
            this.pTextBox2.Name = "pTextBox2";
            this.pTextBox2.pColor = System.Drawing.Color.White;
            this.pTextBox2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox2.pText1 = "";
            this.pTextBox2.pText2 = "";
            this.pTextBox2.pText3 = "";
            this.pTextBox2.pType = TEditType.etText;
            this.pTextBox2.Size = new System.Drawing.Size(352, 22);
            this.pTextBox2.TabIndex = 3;
            this.pTextBox2.Value = "";
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(7, 106);
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(241, 22);
            this.pTextBox1.TabIndex = 2;
            this.pTextBox1.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(277, 86);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(36, 18);
            this.pLabel3.TabIndex = 28;
            this.pLabel3.Text = "Firma";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(7, 86);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(47, 18);
            this.pLabel6.TabIndex = 27;
            this.pLabel6.Text = "Stát";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(123, 57);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(9, 18);
            this.pLabel8.TabIndex = 25;
            this.pLabel8.Text = "-";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(138, 53);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 22);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(7, 53);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(110, 22);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // pLabel20
            // 
            this.pLabel20.AutoSize = true;
            this.pLabel20.Int1 = 0;
            this.pLabel20.Location = new System.Drawing.Point(7, 35);
            this.pLabel20.Name = "pLabel20";
            this.pLabel20.pText1 = "";
            this.pLabel20.pText2 = "";
            this.pLabel20.pText3 = "";
            this.pLabel20.Size = new System.Drawing.Size(66, 18);
            this.pLabel20.TabIndex = 21;
            this.pLabel20.Text = "Čas.od";
            this.pLabel20.UseCompatibleTextRendering = true;
            // 
            // pPanel1
            // 
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(5, 144);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1060, 5);
            this.pPanel1.TabIndex = 5;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.pPanel5);
            this.pPanel3.Controls.Add(this.pPanel1);
            this.pPanel3.Controls.Add(this.pCollapsePanel1);
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(0, 31);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel3.Size = new System.Drawing.Size(1070, 604);
            this.pPanel3.TabIndex = 28;
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.pPanel2);
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(5, 149);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(1060, 450);
            this.pPanel5.TabIndex = 7;
            // 
            // pSplitContainer1
            // 
            this.pSplitContainer1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.pSplitContainer1.Name = "pSplitContainer1";
            // 
            // pSplitContainer1.Panel1
            // 
            this.pSplitContainer1.Panel1.Controls.Add(this.pPanel6);
            // 
            // pSplitContainer1.Panel2
            // 
            this.pSplitContainer1.Panel2.Controls.Add(this.pPanel8);
            this.pSplitContainer1.Size = new System.Drawing.Size(1060, 450);
            this.pSplitContainer1.SplitterDistance = 448;
            this.pSplitContainer1.SplitterWidth = 3;
            this.pSplitContainer1.TabIndex = 1;
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel6.Controls.Add(this.pPanel7);
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(0, 0);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(448, 450);
            this.pPanel6.TabIndex = 1;
            // 
            // pPanel7
            // 
            this.pPanel7.Controls.Add(this.dg1);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel7.Location = new System.Drawing.Point(0, 0);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(448, 450);
            this.pPanel7.TabIndex = 1;
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.DisplayBlobRectangle = true;
            this.dg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg1.GridSettings = grsWhite;
            this.dg1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dg1.HiddenFields")));
            this.dg1.HideFieldsSetAsHidden = true;
            this.dg1.Language = null;
            this.dg1.Location = new System.Drawing.Point(0, 0);
            this.dg1.MenuImageList = null;
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.NoOrderFields = null;
            this.dg1.OrderingColumnDiffColor = false;
            this.dg1.ReadOnly = true;
            this.dg1.RowHeadersWidth = 55;
            this.dg1.RowTemplate.Height = 17;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.ShowChecks = false;
            this.dg1.ShowColProp = true;
            this.dg1.ShowExport = true;
            this.dg1.ShowZeros = false;
            this.dg1.Size = new System.Drawing.Size(448, 450);
            this.dg1.StandardTab = true;
            this.dg1.TabIndex = 7;
            this.dg1.WrapTitle = false;
            // 
            // pPanel8
            // 
            this.pPanel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel8.Controls.Add(this.pPanel11);
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel8.Location = new System.Drawing.Point(0, 0);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(609, 450);
            this.pPanel8.TabIndex = 0;
            // 
            // pPanel11
            // 
            this.pPanel11.Controls.Add(this.dg2);
            this.pPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel11.Location = new System.Drawing.Point(0, 0);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(609, 450);
            this.pPanel11.TabIndex = 3;
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.DisplayBlobRectangle = true;
            this.dg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg2.GridSettings = grsWhite;
            this.dg2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dg2.HiddenFields")));
            this.dg2.HideFieldsSetAsHidden = true;
            this.dg2.Language = null;
            this.dg2.Location = new System.Drawing.Point(0, 0);
            this.dg2.MenuImageList = null;
            this.dg2.Name = "dg2";
            this.dg2.NoOrderFields = "";
            this.dg2.OrderingColumnDiffColor = false;
            this.dg2.ReadOnly = true;
            this.dg2.RowHeadersWidth = 55;
            this.dg2.RowTemplate.Height = 17;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowChecks = false;
            this.dg2.ShowColProp = true;
            this.dg2.ShowExport = true;
            this.dg2.ShowZeros = false;
            this.dg2.Size = new System.Drawing.Size(609, 450);
            this.dg2.StandardTab = true;
            this.dg2.TabIndex = 7;
            this.dg2.WrapTitle = false;
            this.dg2.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.dgRowList_pBeforeCellPainting);
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.pTextBox2);
            this.pCollapsePanel1.Controls.Add(this.pTextBox1);
            this.pCollapsePanel1.Controls.Add(this.pLabel3);
            this.pCollapsePanel1.Controls.Add(this.pLabel6);
            this.pCollapsePanel1.Controls.Add(this.pLabel8);
            this.pCollapsePanel1.Controls.Add(this.dtpEnd);
            this.pCollapsePanel1.Controls.Add(this.dtpBegin);
            this.pCollapsePanel1.Controls.Add(this.pLabel20);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 139;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(1060, 139);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 0;
            this.pCollapsePanel1.Title = "Parametry výpisu";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // frmItemUsageStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 635);
            this.Controls.Add(this.pPanel3);
            this.Controls.Add(this.mnu);
            this.Name = "frmItemUsageStatistics";
            this.Text = "Obsazenost v ubytovacím zařízení";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgRowList_KeyDown);
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.pPanel3.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pSplitContainer1.Panel1.ResumeLayout(false);
            this.pSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pSplitContainer1)).EndInit();
            this.pSplitContainer1.ResumeLayout(false);
            this.pPanel6.ResumeLayout(false);
            this.pPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.pPanel8.ResumeLayout(false);
            this.pPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
