/*
 * Shows a grid of records from one database query, limited by a date range from the two pickers
 * and, optionally, by the partner picked in cmbPartner. SetupQuery builds that query from those
 * three controls. LoadDataForGrid uses it to fill the grid and the two totals, and tsbPrint_Click
 * uses it again for the report. The constructor must fill cmbPartner before the Load handler
 * selects its first entry and does the first load. The grid layout is restored on each load under
 * the form's Name and saved under the same Name on closing. While painting, icons in the row
 * header and the row colours depend on a few status columns, using matching rules in both
 * handlers.
 */
#pragma warning disable 1591

namespace ima
{
    using System;
    using System.Data;
    using global::Utils;
    using System.Windows.Forms;
    using System.Drawing;
    using Repository;
    using global::Utils.Definitions;
    using DatabaseUtils;

    public partial class frmInvoiceNoAck : frmChildBase
    {
        // The row header marks and row colours of the list (12 x 12, as gf.DrawUserImage paints them).
        private static class pImages
        {
            /// <summary>
            /// A diamond: points whose distance |x-5.5| + |y-5.5| from the centre of the 0–11 grid
            /// is at most 5.
            /// </summary>
            public static readonly int[,] FavoriteIcon = TInternalImages.Draw(unchecked((int)0xFFFBC02D), (x, y) => Math.Abs(x - 5.5) + Math.Abs(y - 5.5) <= 5);
            /// <summary>
            /// The same 8 x 8 square (x and y from 2 to 9) is used for all three value icons, so
            /// only the colour tells them apart.
            /// </summary>
            public static readonly int[,] NonZeroValueIcon = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
            public static readonly int[,] ValueMismatchIcon = TInternalImages.Draw(unchecked((int)0xFF7E57C2), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
            public static readonly int[,] ValueMatchIcon = TInternalImages.Draw(unchecked((int)0xFF388E3C), (x, y) => x > 1 && x < 10 && y > 1 && y < 10);
            /// <summary>
            /// A filled circle of radius 5 around the grid centre (5.5, 5.5).
            /// </summary>
            public static readonly int[,] CountIcon = TInternalImages.Draw(unchecked((int)0xFF1976D2), (x, y) => (x - 5.5) * (x - 5.5) + (y - 5.5) * (y - 5.5) <= 25);
            /// <summary>
            /// A flag: a full-height pole at column 2 plus a cloth covering x 3–9 and y 2–5; the
            /// three flag icons differ only in colour.
            /// </summary>
            public static readonly int[,] FirstFlagIcon = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => x == 2 || (x > 2 && x < 10 && y > 1 && y < 6));
            public static readonly int[,] SecondFlagIcon = TInternalImages.Draw(unchecked((int)0xFFF57C00), (x, y) => x == 2 || (x > 2 && x < 10 && y > 1 && y < 6));
            public static readonly int[,] ThirdFlagIcon = TInternalImages.Draw(unchecked((int)0xFFFBC02D), (x, y) => x == 2 || (x > 2 && x < 10 && y > 1 && y < 6));
            /// <summary>
            /// Row background colours for favourite rows; the mismatch case uses Color.Lavender
            /// directly in grdInvoices_pBeforeCellPainting.
            /// </summary>
            public static readonly Color NonZeroValueColor = Color.MistyRose;
            public static readonly Color ValueMatchColor = Color.Honeydew;
        }
        #region ********** SETUP FORM ********** 

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmInvoiceNoAck()
        {
            // Must run first, because every following line uses controls that it creates.
            InitializeComponent();

          grdInvoices.Language = global::Utils.pLanguageClass.lngMain;
          global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);

          // Fills the partner combo from the partner list; frmInvoiceNoAck_Load later selects
          // index 0, which depends on this fill having happened.
          Functions.FillCombo(cmbPartner, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), Functions.GetPartnerList(true, false).dataSet, true, false);
        }

        /// <summary>
        /// Summary for setup sql query for load data for grid.
        /// </summary>
        private string SetupQuery()
        {
            // The picker Values are the numbers the pickers hold, pasted as text between three
            // fixed query fragments.
            string sql = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2091559)
                + dtpDateFrom.Value.ToString()
                + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2094815)
                + dtpDateTo.Value.ToString()
                + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2094868);

            // String.Format runs on the whole query, so the fragments carry the {0} slot for the
            // user's language ID; literal braces anywhere in them would have to be doubled.
            sql = String.Format(sql, GV.gv.UserData.LanguageID);
            // The partner clause is added only for a selected value above 0, and after the Format
            // call, so its text is never treated as a format string.
            if (Functions.ComboSelValue(cmbPartner) > 0)                
                sql += A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095564) + Functions.ComboSelValue(cmbPartner);
            return sql;
        }

        /// <summary>
        /// Summary for load data to grid.
        /// </summary>
        private void LoadDataForGrid(int currentID)
        {
            // Runs the current filter query; a Result of 0 is the only case that binds the grid,
            // any other result only writes a log entry.
            TDataSetStruct dss = DBUtils.GetDataSet(SetupQuery());
            if (dss.BasePackage.Result == 0)
            {
                //calc for labels
                double allSum = 0;
                double docSum = 0;

                // One pass computes both totals and rewrites display columns in place, before the
                // table is bound to the grid.
                foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
                {
                    allSum = allSum + FinFunc.GetObjValDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(202142)], 0);
                    docSum = docSum + FinFunc.GetObjValDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173606)], 0);

                    // Replaces one column's text with its translation in the main language, so
                    // both the grid and the filter see translated text.
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095607)] = pLanguageClass.lngMain.TranslateOneValue(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095607)].ToString());
                    // Each of the two display columns is built only when its numeric source is not
                    // null. It stays blank when the companion text column is empty. Otherwise it
                    // is the grid-formatted number, a fixed separator and that text. For example,
                    // a source of 1500 with text X gives the formatted 1500, the separator, then
                    // X.
                    if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415938)] != null && dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415938)] != DBNull.Value)
                    {
                        if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() == "") dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095626)] = ""; else
                            dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095626)] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415938)])) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)];
                    }
                    if (dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173569)] != null && dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173569)] != DBNull.Value)
                    {
                        if(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)].ToString() == "") dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095679)] = ""; else
                            dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095679)] = Functions.MakeDoubleForGrid(Convert.ToDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(173569)])) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732) + dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167692)];
                    }
                }

                // Totals cover every row returned by the query, before the grid's text filter is
                // applied.
                lblTotal.Text = Functions.MakeDouble(allSum);
                lblNoteTotal.Text = Functions.MakeDouble(docSum);

                // Restores the saved layout under the form's Name before Setup binds the new data;
                // frmInvoiceNoAck_FormClosing saves it under the same Name.
                GridFunctions.GetGridProperties(grdInvoices, Name);
                grdInvoices.Setup(dss.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735), GV.gv.UserData.HeadersMultiline);

                // Applies the current filter text to the freshly bound rows; the handler does not
                // read its arguments, so nulls are accepted.
                txtFilter_TextChanged(null, null);

                // Right-aligns the two composed columns, which are text and would otherwise use
                // the grid's default MiddleLeft style.
                grdInvoices.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095626)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                grdInvoices.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095679)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // The filter combo is repopulated after the filter above has already used its old
                // text.
                GridFunctions.PopulateFilterCombo(grdInvoices, cmbFilterColumn);


                // -1 means no row to return to, as on the first load.
                if (currentID != -1) grdInvoices.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(95735), currentID); //locate row to ID column
            }
            else
            {
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095740) + dss.BasePackage.LogMessage);
            }

            // Runs on both success and failure paths.
            grdInvoices.Focus();
        }
        #endregion

        #region ******** EVENTS ********** 

        /// <summary>
        /// Closing form.
        /// </summary>
        private void frmInvoiceNoAck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the layout that LoadDataForGrid restores on the next load.
            GridFunctions.SaveGridProperties(grdInvoices, Name);
        }

        /// <summary>
        /// Load form.
        /// </summary>
        private void frmInvoiceNoAck_Load(object sender, EventArgs e)
        {
            grs.DecimalPlaces = 4;
            // The pickers hold yyyymmdd numbers: for server year Y, Y*10000 + 101 ends in 0101
            // (January 1) and Y*10000 + 1231 ends in 1231 (December 31), so the default range is
            // the whole current year.
            dtpDateFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            dtpDateTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;
            // Index 0 is only meaningful because the constructor already filled the combo;
            // LoadDataForGrid then adds a partner clause only if this entry's value is above 0.
            cmbPartner.SelectedIndex = 0;
            LoadDataForGrid(-1);
        }

        /// <summary>
        /// Reload
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Passes the current row's ID so the same record is selected again after reloading.
            LoadDataForGrid(grdInvoices.CurrentID);
        }


        /// <summary>
        /// Shows the acknowledgement check dialog for the current row.
        /// </summary>
        private void ShowAckCheck_Click(object sender, EventArgs e)
        {
            dlgInvoiceAckCheck f = new dlgInvoiceAckCheck();
            f.Setup(grdInvoices.CurrentID);
            DialogResult res = f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Event for show file attachments.
        /// </summary>
        private void grdInvoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only for users with edit rights and only on data cells, which excludes header
            // clicks where the indices are -1.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == grdInvoices.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index)
                {
                    if(grdInvoices.CurrentID==-1) return;
                    dlgUploadedDocs f = new dlgUploadedDocs();
                    f.CanChange = false;
                    // The dialog is opened with CanChange set to false, for the current row's ID.
                    f.Setup(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(613408), grdInvoices.CurrentID);
                    f.ShowDialog();
                    f.Dispose();
                    // Reloads afterwards, keeping the same row, so the attachment count column
                    // reflects the current state.
                    LoadDataForGrid(grdInvoices.CurrentID);
                }
            }
        }

        /// <summary>
        /// Paint status icons in the row header and the attachment icon in its cell.
        /// </summary>
        private void grdInvoices_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Row header cells get up to four icons in fixed slots; the last argument is 25,
                // 40, 60 or 80 per slot.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    if (grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(463171)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                    {
                        gf.DrawUserImage(12, 12, pImages.FavoriteIcon, e, 25);
                    }

                    // Three-way choice on the value column. A non-zero value gets the non-zero
                    // icon. Otherwise its text is compared with a second column's text: "0"
                    // against "5" gives the mismatch icon, "0" against "0" the match icon. The
                    // comparison is on text, so "0" against "0.00" also counts as a mismatch.
                    if (Convert.ToDouble(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095797)].Value) != 0) gf.DrawUserImage(12, 12, pImages.NonZeroValueIcon, e, 40); else
                        if(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095797)].Value.ToString() != grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095842)].Value.ToString()) gf.DrawUserImage(12, 12, pImages.ValueMismatchIcon, e, 40); else
                            gf.DrawUserImage(12, 12, pImages.ValueMatchIcon, e, 40);
                    // A null or unreadable count falls back to 0 and draws nothing.
                    if (FinFunc.GetObjValInt(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095879)].Value, 0) > 0) gf.DrawUserImage(12, 12, pImages.CountIcon, e, 60);
                    // Only one flag is drawn: the first of the three columns, in this order, whose
                    // value is above 0.
                    if (FinFunc.GetObjValInt(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095894)].Value, 0) > 0) gf.DrawUserImage(12, 12, pImages.FirstFlagIcon, e, 80); else
                        if (FinFunc.GetObjValInt(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095909)].Value, 0) > 0) gf.DrawUserImage(12, 12, pImages.SecondFlagIcon, e, 80); else
                            if (FinFunc.GetObjValInt(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095922)].Value, 0) > 0) gf.DrawUserImage(12, 12, pImages.ThirdFlagIcon, e, 80);
                }
                // The attachment count cell shows an icon instead of its number.
                if (e.ColumnIndex == grdInvoices.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Index && e.RowIndex > -1)
                {
                    try
                    {
                        // A throw in the conversion, for example on DBNull, is caught by the inner
                        // catch, and the cell keeps default painting.
                        if (Convert.ToInt32(grdInvoices.Rows[e.RowIndex].Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(71820)].Value) > 0)
                        {
                            //paint little icon
                            int l = Convert.ToInt32(e.CellBounds.Width / 2.0f - global::ima.Properties.Resources.Document_Web_short.Width / 2.0f);
                            // Centres the icon: in a 60 x 17 cell with a 16 x 16 image, l = 30 - 8
                            // = 22 and t = 8.5 - 8 = 0.5, which Convert.ToInt32 rounds to 0.
                            int t = Convert.ToInt32((e.CellBounds.Height / 2.0f - global::ima.Properties.Resources.Document_Web_short.Height / 2.0f));
                            e.Graphics.DrawImage(global::ima.Properties.Resources.Document_Web_short, e.CellBounds.X + l, e.CellBounds.Y + t, global::ima.Properties.Resources.Document_Web_short.Width, global::ima.Properties.Resources.Document_Web_short.Height);
                            e.Handled = true;
                        }
                        // Handled is set even when the count is 0, so the grid never draws the
                        // count number; that cell gets no default painting at all.
                        e.Handled = true;
                    }
                    catch
                    {
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Format color of each row in grid
        /// </summary>
        private void grdInvoices_pBeforeCellPainting(object sender, int RowIndex, int ColIndex, DataGridViewRow Row)
        {
           // Reset on every call, so rows that are not favourites, or that throw below, get white.
           grdInvoices.SpecialBackColor = Color.White;
            try
            {
                // Only favourite rows are tinted, using the same three-way rule as the header
                // icons: non-zero value, text mismatch, or match.
                if (Row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(463171)].Value.ToString() == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(10099))
                {
                    // paint if row is favorite 
                    if (Convert.ToDouble(Row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095797)].Value) != 0) grdInvoices.SpecialBackColor = pImages.NonZeroValueColor; else
                        if (Row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095797)].Value.ToString() != Row.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095842)].Value.ToString()) grdInvoices.SpecialBackColor = Color.Lavender; else
                            grdInvoices.SpecialBackColor = pImages.ValueMatchColor;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Set of filter
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Builds the filter from the database name of the column chosen in cmbFilterColumn and
            // the typed text. LoadDataForGrid calls it after each bind.
            grdInvoices.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdInvoices, cmbFilterColumn.Text), txtFilter.Text), true);
        }

        /// <summary>
        /// Print report.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // A new report per click, loaded from the report folder; any failure up to
                // printing goes to the catch below.
                FastReport.Report rep = new FastReport.Report();
                rep.Load(Functions.ReportPath() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095947));

                // Runs the same query again instead of reading the grid, so the grid's text filter
                // and the composed display columns from LoadDataForGrid are not part of the report
                // data.
                TDataSetStruct dss = DBUtils.GetDataSet(SetupQuery());

                foreach (DataRow dr in dss.dataSet.Tables[0].Rows)
                {
                    // Translates with the report language (lngReps) instead of the main language
                    // used for the grid.
                    dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095607)] = pLanguageClass.lngReps.TranslateOneValue(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2095607)].ToString());
                }

                rep.RegisterData(dss.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(342457));
                // The report gets the raw yyyymmdd picker numbers and the partner's display text,
                // not its ID.
                rep.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2096004), dtpDateFrom.Value);
                rep.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2096023), dtpDateTo.Value);
                rep.SetParameterValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2096038), Functions.ComboSelText(cmbPartner));

          // The modifier keys held at click time are passed on with the report.
          PrintReports.StartReportWithOption(rep, true, Control.ModifierKeys);
            }
            catch (Exception ex)
            {
                // Logs the exception message, then shows a fixed warning message.
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2096053) + ex.Message);
          DialogResult res = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
        }
        #endregion

    }
}

#pragma warning restore 1591
