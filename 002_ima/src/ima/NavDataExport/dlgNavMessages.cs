/*
 * Shows the customs-closure replies for one record as two read-only grids with a toolbar. Setup
 * stores the record id in fPID, and every query filters on that id through T.TSD_OUTNUM. A
 * one-shot timer loads the upper list (grdList) once the form is running. Clicking a list cell or
 * pressing refresh fills the lower detail grid (grdFields) with the replies whose error row
 * matches the selected TBE_ID. Both loads turn the message and error texts into translation keys
 * before binding. The two export buttons call the static Globals helpers and then reload a grid,
 * so the view reflects the latest data.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Utils;
using Utils.Definitions;


using pCommon;
using pComponents;

using System.Collections.Generic;
using System.Collections.Specialized;

using DatabaseUtils;
using System.ComponentModel;

using ima.NavDataExport;

namespace ima.NavDataExport
{
    /// <summary>
    /// Dialog that lists the closure replies for one record and their details, with refresh and
    /// export actions on the toolbar.
    /// </summary>
    public class dlgNavMessages : Repository.dlgBase
    {
        private pComponents.pPanel pPanel2;
        /// <summary>
        /// Lower detail grid. It is filled by FillGridFields and bound under the name "Dettaglio".
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdFields;
        private pComponents.pPanel pPanel4;
        /// <summary>
        /// Upper list grid. It is filled by FocusOnGridSelectedRow and bound under the name
        /// "TestataChiusure". Its current row picks the TBE_ID that filters grdFields.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 grdList;
        private pComponents.pSplitter pSplitter2;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton pToolStripBtnRefresh;
        private System.Windows.Forms.ToolStripButton mnuActionExportToPDF;
        /// <summary>
        /// Fires once after the form starts, to run the first list load, and then turns itself off.
        /// </summary>
        private System.Windows.Forms.Timer pclock1;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel1;
        private System.Windows.Forms.ToolStripButton mnuActionExportToExcel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Record id given to Setup. It is -1 until Setup runs, and it is concatenated into the
        /// WHERE clause of both grid queries and used by the resend action.
        /// </summary>
        int fPID = -1;

        // The version of the application database the closures are read for ("" until it is set).
        private static class AppVersion
        {
            /// <summary>
            /// Setup compares this with "" to decide whether to set a default version, so the empty
            /// string means "not yet set".
            /// </summary>
            public static string CurrentAppDBVersion = "";
        }

        /// <summary>
        /// Result code the database calls report on success. Both grid loads compare
        /// BasePackage.Result against it.
        /// </summary>
        private enum Errors { OK = 0 }

        // The translation keys of the messages' texts.
        private static class Transl
        {
            /// <summary>
            /// Prefix for translation keys. A message text "X" becomes the key "MESSAGE_TS.X".
            /// </summary>
            public const string MESSAGE_TS = "MESSAGE_TS.";
            public const string NONE = "NONE";
        }

        /// <summary>
        /// The customs closure export and its records. The customs service is outside this
        /// program: no service is connected, so an export run answers that and changes nothing.
        /// </summary>
        private static class Globals
        {
            /// <summary>The dashboard host whose widgets show the closures; none in this program.</summary>
            public static IDataManager DataManager = null;

            /// <summary>
            /// Hook for whatever hosts the closure widgets. Both export handlers call
            /// RefreshWidgets on it only when DataManager is not null.
            /// </summary>
            public interface IDataManager
            {
                void RefreshWidgets();
            }

            /// <summary>
            /// Stores the year as its decimal text, so 2018 becomes "2018".
            /// </summary>
            public static void SetCurrentAppDBVersion(int year)
            {
                AppVersion.CurrentAppDBVersion = year.ToString();
            }

            /// <summary>
            /// Writes the closures' replies (the given ids) into a CSV file in the temp folder and
            /// opens it when asked.
            /// </summary>
            public static void BasicExportRecords(List<string> closureIDs, bool open)
            {
                // With no ids there is nothing to select, and an empty IN () list would not be
                // valid SQL, so it returns before querying.
                if (closureIDs.Count == 0)
                    return;
                // Each id is passed through FinFunc.GetObjValInt with -1 as its second argument,
                // and the integer texts are joined with commas inside IN (...), for example "12"
                // and "15" give IN (12,15).
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM NAV2_TESTATA_CHIUSURE_DOGANALE WHERE TSD_OUTNUM IN (" + string.Join(",", closureIDs.ConvertAll(x => FinFunc.GetObjValInt(x, -1).ToString()).ToArray()) + ")");
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("BasicExportRecords: " + ds.BasePackage.LogMessage);
                    return;
                }
                // The file name is fixed, so each export overwrites the previous NavMessages.csv
                // in the user's temp folder.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "NavMessages.csv");
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                DataTable table = ds.dataSet.Tables[0];
                List<string> cells = new List<string>();
                // The first line holds the column names joined with ";", in the table's column
                // order, so it lines up with the data lines below.
                foreach (DataColumn col in table.Columns)
                    cells.Add(col.ColumnName);
                sb.AppendLine(string.Join(";", cells.ToArray()));
                // Each row becomes one line of its cells' ToString text joined with ";". The text
                // is not quoted, and DBNull cells come out empty.
                foreach (DataRow row in table.Rows)
                {
                    cells.Clear();
                    foreach (DataColumn col in table.Columns)
                        cells.Add(row[col].ToString());
                    sb.AppendLine(string.Join(";", cells.ToArray()));
                }
                // Writes the whole file in one call, replacing any earlier content.
                System.IO.File.WriteAllText(file, sb.ToString());
                // When open is true, the file path is handed to Process.Start so the system can
                // open the file. The dialog's export handler passes true.
                if (open)
                    System.Diagnostics.Process.Start(file);
            }

            /// <summary>
            /// Sends the closures to the customs service: none is connected, so it answers with an
            /// error and sends nothing.
            /// </summary>
            public static TBaseStruct ChiusuraDoganaleExport(List<int> closureIDs, bool resend, bool test, bool withReplies, bool silent)
            {
                // All arguments are ignored. The result always carries Result -1 with a user
                // message and a log message, and the only caller in this dialog does not read it.
                TBaseStruct result = new TBaseStruct();
                result.Result = -1;
                result.UserMessage = "No customs service is connected.";
                result.LogMessage = "ChiusuraDoganaleExport: no customs service is connected.";
                return result;
            }
        }

        // Constructor
        public dlgNavMessages() : base()
        {
            // ------------

            this.components = new System.ComponentModel.Container();
            // Supplies the serialized image list and the grids' HiddenFields collections that are
            // read further down.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNavMessages));
            System.Windows.Forms.DataGridViewCellStyle pDataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pDataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pDataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle pDataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            // ------------

            this.pPanel2 = new pComponents.pPanel();

            this.grdFields = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel2 = new pComponents.pLabel();

            this.pPanel4 = new pComponents.pPanel();
            this.grdList = new pComponents.pDBGridViewSpecial_Ima2();
            this.pLabel1 = new pComponents.pLabel();

            this.pSplitter2 = new pComponents.pSplitter();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.pToolStripBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.mnuActionExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.mnuActionExportToPDF = new System.Windows.Forms.ToolStripButton();
            this.pclock1 = new System.Windows.Forms.Timer(this.components);

            //********************************************************************************************

            pPanel3.SuspendLayout();
            // Layout is suspended on every container before any property is set and resumed in the
            // same order at the end, so docking is computed once instead of after each change.
            pPanel1.SuspendLayout();
            pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFields)).BeginInit();
            pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();

            //**************************************************************************************
            // 
            // pPanel1
            // 

            pPanel1.Location = new System.Drawing.Point(0, 506);
            // Bottom panel. Its top at y 506 plus its height of 36 reaches the client height of
            // 542, so it sits flush at the bottom of the form.
            pPanel1.Size = new System.Drawing.Size(824, 36);
            pPanel1.TabIndex = 4;

            // 
            // BtnOK
            // 

            btnOK.Click += new System.EventHandler(this.btnOKClick);

            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(624, 1);
            // pPanel3 is only repositioned here. It is suspended and resumed with the other
            // panels.
            pPanel3.TabIndex = 0;

            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // Names the images at indexes 0 to 4 of imlGridMenu so they can be found by key as
            // well as by index.
            imlGridMenu.Images.SetKeyName(0, "gidx.bmp");
            imlGridMenu.Images.SetKeyName(1, "ic004775_sm.gif");
            imlGridMenu.Images.SetKeyName(2, "up_h.gif");
            imlGridMenu.Images.SetKeyName(3, "Abspeichern.gif");
            imlGridMenu.Images.SetKeyName(4, "Help01.gif");

            // 
            // pPanel2
            // 

            this.pPanel2.Controls.Add(this.grdFields);
            this.pPanel2.Controls.Add(this.pLabel2);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // Same light-blue gradient as pPanel4, so the two grid panels look alike.
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // Top at 159 = toolbar height 31 + list panel height 120 + splitter height 8. Height
            // 347 = 506 - 159, the space down to the bottom panel.
            this.pPanel2.Location = new System.Drawing.Point(0, 159);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(824, 347);
            this.pPanel2.TabIndex = 9;

            // 
            // grdFields
            // 
            pDataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            pDataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pDataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            pDataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            pDataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            pDataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            pDataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            pDataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdFields.AllowUserToDeleteRows = false;
            this.grdFields.AllowUserToAddRows = false;
            this.grdFields.BackgroundColor = System.Drawing.Color.Silver;
            this.grdFields.ColumnHeadersDefaultCellStyle = pDataGridViewCellStyle1;
            this.grdFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFields.DefaultCellStyle = pDataGridViewCellStyle2;
            this.grdFields.DisplayBlobRectangle = true;
            this.grdFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFields.GridSettings = grs;
            // Reads the columns to hide from the resources. HideFieldsSetAsHidden, set two lines
            // below, makes the grid hide them.
            this.grdFields.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdFields.HiddenFields")));
            this.grdFields.HideFieldsSetAsHidden = true;
            // Language is null during setup and is assigned only after EndInit, at the end of the
            // constructor.
            this.grdFields.Language = null;
            this.grdFields.Location = new System.Drawing.Point(0, 28);
            this.grdFields.MenuImageList = null;
            this.grdFields.Name = "grdFields";
            this.grdFields.NoOrderFields = null;
            this.grdFields.OrderingColumnDiffColor = true;
            // Read-only with no add or delete, so the grid only shows the query results.
            this.grdFields.ReadOnly = true;
            this.grdFields.RowTemplate.Height = 17;
            this.grdFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFields.ShowChecks = false;
            this.grdFields.ShowColProp = false;
            this.grdFields.ShowExport = true;
            this.grdFields.ShowZeros = true;
            // Height 319 = panel height 347 - label height 28, and the grid starts at y 28,
            // directly under the label.
            this.grdFields.Size = new System.Drawing.Size(824, 319);
            this.grdFields.StandardTab = true;
            this.grdFields.TabIndex = 8;
            this.grdFields.WrapTitle = false;
            // 
            // pLabel2
            // 
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(0, 0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.Padding = new System.Windows.Forms.Padding(3);
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(824, 28);
            this.pLabel2.TabIndex = 35;
            this.pLabel2.Text = "Messaggi";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;

            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.grdList);
            this.pPanel4.Controls.Add(this.pLabel1);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 31);
            this.pPanel4.Name = "pPanel1";
            this.pPanel4.Size = new System.Drawing.Size(824, 120);
            this.pPanel4.TabIndex = 10;

            // 
            // grdList
            // 
            pDataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            pDataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pDataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            pDataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            pDataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            pDataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            pDataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            pDataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            pDataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pDataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pDataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.AllowUserToAddRows = false;
            this.grdList.BackgroundColor = System.Drawing.Color.Silver;
            this.grdList.ColumnHeadersDefaultCellStyle = pDataGridViewCellStyle3;
            this.grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Same cell styling as grdFields: 9 pt headers on the control color and 8 pt dim-gray
            // cells.
            this.grdList.DefaultCellStyle = pDataGridViewCellStyle4;
            this.grdList.DisplayBlobRectangle = true;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.GridSettings = grs;
            this.grdList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdList.HiddenFields")));
            this.grdList.HideFieldsSetAsHidden = true;
            this.grdList.Language = null;
            this.grdList.Location = new System.Drawing.Point(0, 28);
            this.grdList.MenuImageList = null;
            this.grdList.Name = "grdList";
            this.grdList.NoOrderFields = null;
            this.grdList.OrderingColumnDiffColor = true;
            this.grdList.ReadOnly = true;
            this.grdList.RowTemplate.Height = 17;
            this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdList.ShowChecks = false;
            this.grdList.ShowColProp = false;
            this.grdList.ShowExport = true;
            this.grdList.ShowZeros = true;
            // Height 92 = panel height 120 - label height 28.
            this.grdList.Size = new System.Drawing.Size(824, 92);
            this.grdList.StandardTab = true;
            this.grdList.TabIndex = 7;
            this.grdList.WrapTitle = false;
            // Any cell click reloads the detail grid for the row that is now current.
            this.grdList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdList_CellClick);
            // 
            // pLabel1
            // 
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(0, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(824, 28);
            this.pLabel1.TabIndex = 34;
            this.pLabel1.Text = "Messaggi";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;

            // 
            // pSplitter2
            // 
            this.pSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            // Placed at y 151, directly under the list panel (31 + 120). Dragging it resizes the
            // top-docked list panel.
            this.pSplitter2.Location = new System.Drawing.Point(0, 151);
            this.pSplitter2.Name = "pSplitter2";
            this.pSplitter2.Size = new System.Drawing.Size(824, 8);
            this.pSplitter2.TabIndex = 11;
            this.pSplitter2.TabStop = false;

            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // Buttons appear in this order: refresh, then mnuActionExportToExcel, then
            // mnuActionExportToPDF.
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.pToolStripBtnRefresh, this.mnuActionExportToExcel, this.mnuActionExportToPDF });
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(824, 31);
            this.pToolStrip1.TabIndex = 15;
            this.pToolStrip1.Text = "pToolStrip1";

            // 
            // pToolStripBtnRefresh
            // 
            this.pToolStripBtnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.pToolStripBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pToolStripBtnRefresh.Name = "pToolStripBtnRefresh";
            this.pToolStripBtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pToolStripBtnRefresh.Size = new System.Drawing.Size(109, 20);
            this.pToolStripBtnRefresh.Text = "Aggiorna dati";
            this.pToolStripBtnRefresh.Click += new System.EventHandler(this.PToolStripBtnRefreshClick);
            // 
            // mnuActionExportToExcel
            // 
            this.mnuActionExportToExcel.Image = global::ima.Properties.Resources.Globe;
            this.mnuActionExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuActionExportToExcel.Name = "mnuActionExportToExcel";
            this.mnuActionExportToExcel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.mnuActionExportToExcel.Size = new System.Drawing.Size(73, 20);
            this.mnuActionExportToExcel.Text = "Esporta";
            // Clicking mnuActionExportToExcel ("Esporta") runs MnuActionExportToPDFClick, the
            // customs resend.
            this.mnuActionExportToExcel.Click += new System.EventHandler(this.MnuActionExportToPDFClick);
            // 
            // mnuActionExportToPDF
            // 
            this.mnuActionExportToPDF.Image = global::ima.Properties.Resources.Globe;
            this.mnuActionExportToPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuActionExportToPDF.Name = "mnuActionExportToPDF";
            this.mnuActionExportToPDF.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.mnuActionExportToPDF.Size = new System.Drawing.Size(100, 20);
            this.mnuActionExportToPDF.Text = "Esporta in PDF";
            // Clicking mnuActionExportToPDF ("Esporta in PDF") runs MnuActionExportToExcelClick,
            // the CSV export.
            this.mnuActionExportToPDF.Click += new System.EventHandler(this.MnuActionExportToExcelClick);

            // 
            // pclock1
            // 
            this.pclock1.Enabled = true;
            // Interval is left at its default. The handler turns the timer off on its first tick,
            // so it fires only once.
            this.pclock1.Tick += new System.EventHandler(this.pclock1_Tick);

            // 
            // dlgNavMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 542);
            this.ControlBox = true;
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pSplitter2);
            this.Controls.Add(this.pPanel4);
            this.Controls.Add(this.pToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "dlgNavMessages";
            this.Text = "Messaggi Risposta OK";
            this.Load += new System.EventHandler(this.dlgNavMessagesLoad);
            // Each call moves a control to index 0, so the final order is pPanel2, pSplitter2,
            // pPanel4, pPanel1, pToolStrip1. pPanel2 ends at index 0, so its Fill docking takes
            // what remains after the top and bottom panels are placed.
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            this.Controls.SetChildIndex(this.pSplitter2, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.pPanel3.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFields)).EndInit();
            this.pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            // Layout is resumed without an immediate pass, and PerformLayout then applies it once
            // with all children in place.
            this.ResumeLayout(false);
            this.PerformLayout();

            // --------------

            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);

            // --------------

            this.grdList.Language = pLanguageClass.lngMain;
            // The grids get the main language object only now. Setting it earlier would be
            // overwritten by the null values assigned during setup.
            this.grdFields.Language = pLanguageClass.lngMain;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns pclock1, then lets the base class dispose its own
            // members.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        public void Setup(int RecID)
        {
            // The id must be set before the first timer tick, because the list query reads fPID
            // when it runs.
            fPID=RecID;

            // 

            if(AppVersion.CurrentAppDBVersion == "")
                Globals.SetCurrentAppDBVersion(2018);
        }

        void btnOKClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        void PToolStripBtnRefreshClick(object sender, EventArgs e)
        {
            // Passes the current list row id so the same closure row is selected again after the
            // reload, and then refreshes the details from that row.
            FocusOnGridSelectedRow(grdList.CurrentID);
            
            FillGridFields();
        }

        void FocusOnGridSelectedRow(int selectedRowId)
        {
            // Joins each closure header to its replies through TSD_KEY. The LEFT JOIN keeps
            // replies whose TSD_ERRORCODE_H has no row in the error table, leaving TBE_ID and
            // TBE_NOME as DBNull for them.
            string SQLCommand =
                "SELECT " +
                "T.TSD_OUTNUM, TSD.TSD_MSGTEXT, TSD.TSD_ERRORCODE_H, ERR.TBE_ID, ERR.TBE_NOME " +
                "FROM NAV2_TESTATA_CHIUSURE_DOGANALE T " +
                "INNER JOIN NAV2_TESTATA2_CHIUSURE_DOGANALE TSD ON T.TSD_KEY = TSD.TSD_KEY " +
                "LEFT JOIN NAV2_TESTATA_ERROR ERR ON TSD.TSD_ERRORCODE_H = ERR.TBE_CODICE " +
                "WHERE T.TSD_OUTNUM = " + fPID;

            TDataSetStruct ds = DBUtils.GetDataSet(SQLCommand);
            // On failure, the grid keeps its previous contents and only a log line is written.
            if (ds.BasePackage.Result == (int)Errors.OK)
            {
                //Translate the text fields
                foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
                {
                    // DBNull.ToString() gives "", so a missing message and an empty one both get
                    // the key "MESSAGE_TS.NONE".
                    if (dr["TSD_MSGTEXT"].ToString() != "")
                        dr["TSD_MSGTEXT"] = gf.tr(Transl.MESSAGE_TS + dr["TSD_MSGTEXT"]);
                    else
                        dr["TSD_MSGTEXT"] = gf.tr(Transl.MESSAGE_TS + Transl.NONE);
                        
                    // A reply with no matching error row has an empty TBE_NOME, so it shows the
                    // translation of "MESSAGE_TS.RESPonse OK".
                    if(dr["TBE_NOME"].ToString() == "")
                        dr["TBE_NOME"] = gf.tr(Transl.MESSAGE_TS + "RESPonse OK");
                }
                
                // Rebinding replaces the list. Locate then looks for the row whose TSD_OUTNUM
                // equals selectedRowId. The timer and the resend pass -1.
                grdList.Setup(ds.dataSet, "TestataChiusure", true);
                grdList.Locate("TSD_OUTNUM", selectedRowId);
            }
            else
            {
                // Query errors are written to the log only. The user sees no message.
                FileUtils.WriteInLogIMA("Error executing query: " + ds.BasePackage.LogMessage);
            }
        }

        void FillGridFields()
        {
            // Stops when the list has no current id (0) or no rows at all, because without a
            // selected list row there is nothing to filter the details by.
            if (grdList.CurrentID == 0)
                return;

            if (grdList.Rows.Count == 0)
                return;

            // Takes only the first TBE_ID value returned for the list. When none comes back, tbeId
            // stays "".
            List<string> tbeIds = Functions.GetFieldsToExport(grdList, "TBE_ID", true, "");
            string tbeId = tbeIds.Count > 0 ? tbeIds[0] : "";
            // An empty tbeId selects the replies with no matching error row (ERR.TBE_ID IS NULL).
            // For example, "7" with fPID 42 gives WHERE ERR.TBE_ID = 7 AND T.TSD_OUTNUM = 42.
            String SQLQuery = "Select " +
                    "TSD_OUTNUM, TSD_NUMPROT, TSD_MSGTEXT, TSD_ERRORCODE_H, ERR.TBE_NOME, " +
                    "TSD_ERRORCODE1, TSD_ERRORCODE2, " +
                    "TSD_ATTIVO_DAL, TSD_ATTIVO_AL, TSD_DTA_RICEZIONE1, TSD_DTA_RICEZIONE2, " +
                    "TSD_ERRORE_PROVVEDIMENTO_REGOLAMENTARE, TSD_PROVVEDIMENTO_REGOLAMENTARE, TSD_DESCRIZIONE_PROVVEDIMENTO_REGOLAMENTARE " +
                    "FROM NAV2_TESTATA_CHIUSURE_DOGANALE T " +
                    "INNER JOIN NAV2_TESTATA2_CHIUSURE_DOGANALE TSD ON T.TSD_KEY = TSD.TSD_KEY " +
                    "LEFT JOIN NAV2_TESTATA_ERROR ERR ON TSD.TSD_ERRORCODE_H = ERR.TBE_CODICE " +
                    "WHERE " + (tbeId == "" ? "ERR.TBE_ID IS NULL" : "ERR.TBE_ID = " + tbeId) +
                    " AND T.TSD_OUTNUM = " + fPID;

            TDataSetStruct dsList = DBUtils.GetDataSet(SQLQuery);
            if (dsList.BasePackage.Result == (int)Errors.OK)
            {
                //Translate the text fields
                foreach (DataRow dr in dsList.dataSet.Tables[0].Rows)
                {
                    // Same key translation as the list load, so a text shows the same wording in
                    // both grids.
                    if (dr["TSD_MSGTEXT"].ToString() != "")
                        dr["TSD_MSGTEXT"] = gf.tr(Transl.MESSAGE_TS + dr["TSD_MSGTEXT"]);
                    else
                        dr["TSD_MSGTEXT"] = gf.tr(Transl.MESSAGE_TS + Transl.NONE);

                    if (dr["TBE_NOME"].ToString() == "")
                        dr["TBE_NOME"] = gf.tr(Transl.MESSAGE_TS + "RESPonse OK");
                }

                // Bound only on success. After a failed query, the detail grid still shows the
                // previous row's data.
                grdFields.Setup(dsList.dataSet, "Dettaglio");
            }
        }

        void GrdList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Filling the details reads grdList.CurrentID, so it reflects the row the click just
            // made current.
            FillGridFields();
        }

        void pclock1_Tick(object sender, EventArgs e)
        {
            // Turned off first, so a slow query cannot let a second tick start another load.
            pclock1.Enabled = false;

            // First load of the list. -1 is passed as the row to locate.
            FocusOnGridSelectedRow(-1);
        }

        void MnuActionExportToExcelClick(object sender, EventArgs e)
        {
            // Collects the TSD_OUTNUM values from grdList through Functions.GetFieldsToExport.
            List<string> aFieldsToExport = Functions.GetFieldsToExport(grdList, "TSD_OUTNUM", true, "");
            
            // Writes the CSV for those ids and opens it. An empty list makes the export return
            // without writing anything.
            Globals.BasicExportRecords(aFieldsToExport, true);
            
            // Reloads the details so they match the data after the export.
            FillGridFields();

            if (Globals.DataManager != null)
                Globals.DataManager.RefreshWidgets();
        }

        void MnuActionExportToPDFClick(object sender, EventArgs e)
        {
            // Only the dialog's own record is sent, as a one-element list.
            List<int> id = new List<int>();
            id.Add(fPID);
            // The arguments are resend true, test false, withReplies true, silent false. The
            // returned status is not read.
            TBaseStruct ret = Globals.ChiusuraDoganaleExport(
                id,
                true,
                false, 
                true,
                false);

            // Reloads the list with -1 as the row to locate, so the list reflects the data after
            // the send.
            FocusOnGridSelectedRow(-1);

            // DataManager is null in this program, so the widget refresh is skipped.
            if (Globals.DataManager != null)
                Globals.DataManager.RefreshWidgets();
        }

        void dlgNavMessagesLoad(object sender, EventArgs e)
        {
            // The mnuActionExportToExcel button is shown only to users flagged as support. Its
            // click handler is the customs resend.
            mnuActionExportToExcel.Visible = GV.gv.UserData.isSupport;
        }
    }
}
