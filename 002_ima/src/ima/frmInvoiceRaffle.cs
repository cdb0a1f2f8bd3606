/*
 * Lists the free numbers in a numbering series so they can be issued again. The user enters an
 * optional text prefix and suffix and a numeric start and end. The Refresh button runs LoadTable,
 * which queries the used numbers, strips the prefix and suffix, sorts them numerically and fills a
 * new one-column table with each number in the range that the query returned no row for. The two
 * numeric boxes keep start at most end through their ValueChanged handlers, and free numbers are
 * rebuilt with the same prefix and suffix, zero-padded to the widest digit part found.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Utils;
using pCommon;
using GV;
using Repository;

namespace ima
{
    /// <summary>
    /// frmInvoiceRaffle.cs
    /// Тиражиране на фактура/номера
    /// </summary>
    public class frmInvoiceRaffle : frmChildBase
    {
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 dbgDocuments;
        private pComponents.pPanel pnlShadow;
        private pComponents.pCollapsePanel pnlTop;
        private pComponents.pTextBox txtEnd;
        private pComponents.pTextBox txtStart;
        private pComponents.pLabel _lbl_Start;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pSpecialDateTimePicker dt_To;
        private pComponents.pSpecialDateTimePicker dt_From;
        private pComponents.pLabel lbl_Search;
        private pComponents.pLabel pLabel3;
        /// <summary>
        /// Start of the range; LoadTable treats 0 as not set.
        /// </summary>
        private pComponents.pNumericUpDown updOct;
        /// <summary>
        /// End of the range, inclusive; LoadTable treats 0 as not set.
        /// </summary>
        private pComponents.pNumericUpDown updQuant;
        private pComponents.pLabel pLabel5;

        private System.ComponentModel.IContainer components = null;

        public frmInvoiceRaffle()
		{
            // Grid language and toolbar translation run after InitializeComponent because the
            // controls exist only once it has run.
            InitializeComponent();

            dbgDocuments.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip1);
		}

		private void frmInvoiceRaffle_Load(object sender, EventArgs e)
		{
            //Дата От/до - текущата година
            dt_From.Value = gf.DateToInt(new DateTime(gv.ServerDate.date.Year, 1, 1));
            // The end date is the first day of next year minus one day, which is 31 December of
            // the server's current year.
            dt_To.Value = gf.DateToInt(new DateTime(gv.ServerDate.date.Year + 1, 1, 1).AddDays(-1));
		}


		#region Query all
        /// <summary>
        /// Loads the numbers in the selected range that are not used yet
        /// </summary>
        private void LoadTable()
		{
            #region Validate
            // A zero in either box means the range is not set, so nothing is queried and the grid
            // keeps its previous content.
            if (updQuant.Value == 0 || updOct.Value == 0)
                return;
            #endregion

            #region Build WHERE condition
            // The query text comes from the string table, and one of four fragments is appended:
            // for both texts empty, both set, prefix only or suffix only, each text passed through
            // EscapeSql.
            string sql = StringTable.Get(4138013);
            if (txtStart.Text.Trim() == "" && txtEnd.Text.Trim() == "")
            {
                sql += StringTable.Get(4138072);
            }
            else if (txtStart.Text.Trim() != "" && txtEnd.Text.Trim() != "")
            {
                sql += StringTable.Get(4138153) + EscapeSql(txtStart.Text) + StringTable.Get(4138192) + EscapeSql(txtEnd.Text) +
                    StringTable.Get(4138233);
            }
            else if (txtStart.Text.Trim() != "")
            {
                sql += StringTable.Get(4138153) + EscapeSql(txtStart.Text) + StringTable.Get(4138266);
            }
            else if (txtEnd.Text.Trim() != "")
            {
                sql += StringTable.Get(4138301) + EscapeSql(txtEnd.Text) + StringTable.Get(4138233);
            }
            #endregion

            #region Select
            global::Utils.Definitions.TDataSetStruct r = DatabaseUtils.DBUtils.GetDataSet(sql);

            if (r.BasePackage.Result == 0)
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                ds.Tables.Add(dt);

                // Result table holding only the free numbers with prefix and suffix; this is what
                // the grid shows.
                DataColumn Fn = dt.Columns.Add(StringTable.Get(4138342), typeof(string));
                // The integer column is added to the query's own table, not to dt, and serves only
                // as a numeric sort key, so 10 sorts after 9 rather than after 1.
                DataColumn OrderFn = r.dataSet.Tables[0].Columns.Add(StringTable.Get(4138371), typeof(int));

                //Преобразуваме стринговото поле в цифри, за да  позволим сортиране в правилния вид
                int prevKey = -1;
                int maxLen = 0;
                int intKey = 0;
                bool insertNoExists = true;
                foreach (DataRow dr in r.dataSet.Tables[0].Rows)
                {
                    // Width of the digit part is the raw length minus the prefix and suffix
                    // lengths, e.g. INV0042 with prefix INV gives 4, so free number 7 later prints
                    // as INV0007. The largest width over all rows is kept.
                    int sLen = dr[StringTable.Get(133367)].ToString().Length - txtStart.Text.Length - txtEnd.Text.Length;
                    if (sLen > maxLen)
                        maxLen = sLen;

                    String theKey = dr[StringTable.Get(133367)].ToString();

                    // Only the leading prefix and trailing suffix are stripped, so the same text
                    // appearing among the digits is kept.
                    if (txtEnd.Text.Trim() != "" && theKey.EndsWith(txtEnd.Text, StringComparison.Ordinal))
                        theKey = theKey.Substring(0, theKey.Length - txtEnd.Text.Length);

                    if (txtStart.Text.Trim() != "" && theKey.StartsWith(txtStart.Text, StringComparison.Ordinal))
                        theKey = theKey.Substring(txtStart.Text.Length);

                    // A key that is not a whole number gets sort key 0 and sorts first; the second
                    // loop then fails to parse it and skips it.
                    try
                    {
                        intKey = Convert.ToInt32(theKey);
                    }
                    catch
                    {
                        intKey = 0;
                    }

                    // The stripped digits are written back so the second loop can parse them
                    // directly.
                    dr[StringTable.Get(133367)] = theKey;
                    dr[StringTable.Get(4138371)] = intKey;
                }

                DataView dv = new DataView(r.dataSet.Tables[0]);
                dv.Sort = StringTable.Get(4138371);

                // Walks used numbers in ascending order. Example with range 3 to 10 and used keys
                // 5 and 20: key 5 is the first at or above 3, so 3 and 4 are emitted; key 20
                // exceeds 10 and ends the loop; the tail step after the loop then emits 6 to 10.
                foreach (DataRowView drv in dv)
                {
                    try
                    {
                        intKey = Convert.ToInt32(drv[StringTable.Get(133367)].ToString());

                        //Прескачаме
                        if (intKey < updOct.Value)
                            continue;

                        //Започнали сме тиражиране, изкарваме номера по един докато не стигнем броят
                        if (intKey > updOct.Value && insertNoExists)
                        {
                            //Тиражираме
                            int tmpIntKey = Convert.ToInt32(updQuant.Value) + 1;
                            // The leading run from the start to the first used key is capped at
                            // the end of the range plus one, since the loop bound is exclusive.
                            if (intKey < tmpIntKey)
                                tmpIntKey = intKey;

                            for (int i = Convert.ToInt32(updOct.Value); i < tmpIntKey; ++i)
                            {
                                DataRow dr = dt.NewRow();
                                dr[StringTable.Get(4138342)] = txtStart.Text + i.ToString().PadLeft(maxLen, '0') + txtEnd.Text;
                                dt.Rows.Add(dr);
                            }
                        }
                        // Cleared by any parsed key at or above the start, including an exact
                        // match, so the fallback after the loop runs only when no such key was
                        // seen.
                        insertNoExists = false;

                        // A key past the end stops the walk before its gap is filled; the tail
                        // step covers the rest.
                        if (intKey > updQuant.Value)
                            break;

                        //Проверяваме дали номерацията е последователна
                        if (prevKey != -1)
                        {
                            // Numbers strictly between two consecutive used keys; equal keys from
                            // duplicates add nothing.
                            for (int i = prevKey + 1; i < intKey; ++i)
                            {
                                DataRow dr = dt.NewRow();
                                dr[StringTable.Get(4138342)] = txtStart.Text + i.ToString().PadLeft(maxLen, '0') + txtEnd.Text;
                                dt.Rows.Add(dr);
                            }
                        }

                        prevKey = intKey;
                    }
                    catch
                    {
                        //Използваме ги само тези цифрови стойности
                    }
                }
                // Tail from the last used key up to the end, inclusive. Otherwise, when no key
                // reached the start, the whole range from start to end is free.
                if (prevKey != -1 && prevKey < updQuant.Value && updQuant.Value != 0)
                    for (int i = prevKey + 1; i <= Convert.ToInt32(updQuant.Value); ++i)
                    {
                        DataRow dr = dt.NewRow();
                        dr[StringTable.Get(4138342)] = txtStart.Text + i.ToString().PadLeft(maxLen, '0') + txtEnd.Text;
                        dt.Rows.Add(dr);
                    }
                else if (insertNoExists && updQuant.Value != 0)
                {
                    for (int i = Convert.ToInt32(updOct.Value); i <= Convert.ToInt32(updQuant.Value); ++i)
                    {
                        DataRow dr = dt.NewRow();
                        dr[StringTable.Get(4138342)] = txtStart.Text + i.ToString().PadLeft(maxLen, '0') + txtEnd.Text;
                        dt.Rows.Add(dr);
                    }
                }

                // An empty result shows a message but the empty table is still bound below.
                if (dt.Rows.Count == 0)
                    gf.pMessage(StringTable.Get(4138392));

                // Restores the saved grid layout for this form before binding the new data set.
                GridFunctions.GetGridProperties(this.dbgDocuments, this.Name);
                dbgDocuments.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
            }
            else
                FileUtils.WriteInLogIMA(StringTable.Get(4138431) + r.BasePackage.LogMessage);

            // Runs after both the success and the logged-failure paths.
            dbgDocuments.Focus();
            #endregion
        }

        /// <summary>
        /// Escapes a text value for use inside a quoted SQL literal
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null passes through unchanged. Backslashes are doubled and each single quote becomes
            // two, e.g. it's becomes it''s, which SQL reads as one quote inside the literal.
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        #region TSB and ME
        /// <summary>
        /// Refresh
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
		{
            // Refresh is the only trigger of LoadTable in this form.
            LoadTable();
		}

        private void updQuant_ValueChanged(object sender, EventArgs e)
        {
            // Lowering the end below the start drags the start down with it; the ValueChanged that
            // this raises on updOct finds the two equal and changes nothing more.
            if (updOct.Value > updQuant.Value)
                updOct.Value = updQuant.Value;

        }

        private void updOct_ValueChanged(object sender, EventArgs e)
        {
            // Raising the start above the end pushes the end up to match, so the range never
            // becomes inverted.
            if (updOct.Value > updQuant.Value)
                updQuant.Value = updOct.Value;
        }

		#endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceRaffle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.dbgDocuments = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlShadow = new pComponents.pPanel();
            this.pnlTop = new pComponents.pCollapsePanel();
            this.updQuant = new pComponents.pNumericUpDown();
            this.updOct = new pComponents.pNumericUpDown();
            this.txtEnd = new pComponents.pTextBox();
            this.txtStart = new pComponents.pTextBox();
            this._lbl_Start = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.lbl_Search = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.dt_To = new pComponents.pSpecialDateTimePicker();
            this.dt_From = new pComponents.pSpecialDateTimePicker();
            this.toolStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgDocuments)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updQuant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updOct)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            // 
            // toolStrip1
            // 
            this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = StringTable.Get(52997);
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1095, 31);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = StringTable.Get(29881);
            // 
            // tsbNew
            // 
            this.tsbNew.Image = ((System.Drawing.Image)(Properties.Resources.document_add));
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = StringTable.Get(53002);
            this.tsbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbNew.Size = new System.Drawing.Size(68, 20);
            this.tsbNew.Text = StringTable.Get(889);
            this.tsbNew.Visible = false;
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = ((System.Drawing.Image)(Properties.Resources.Edit_new));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = StringTable.Get(53032);
            this.tsbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbEdit.Size = new System.Drawing.Size(65, 20);
            this.tsbEdit.Text = StringTable.Get(861);
            this.tsbEdit.Visible = false;
            // 
            // tsbDelete
            // 
            this.tsbDelete.Image = ((System.Drawing.Image)(Properties.Resources.document_delete));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = StringTable.Get(53066);
            this.tsbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbDelete.Size = new System.Drawing.Size(78, 20);
            this.tsbDelete.Text = StringTable.Get(74305);
            this.tsbDelete.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.Get(53108);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator1.Visible = false;
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = ((System.Drawing.Image)(Properties.Resources.Refresh));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = StringTable.Get(53147);
            this.tsbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbRefresh.Size = new System.Drawing.Size(85, 20);
            this.tsbRefresh.Text = StringTable.Get(74318);
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.Get(53193);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(Properties.Resources.Printer));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = StringTable.Get(53232);
            this.tsbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tsbPrint.Size = new System.Drawing.Size(80, 20);
            this.tsbPrint.Text = StringTable.Get(250687);
            this.tsbPrint.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dbgDocuments);
            this.pnlMain.Controls.Add(this.pnlShadow);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = StringTable.Get(29995);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1095, 486);
            this.pnlMain.TabIndex = 28;
            // 
            // dbgDocuments
            // 
            this.dbgDocuments.AllowUserToAddRows = false;
            this.dbgDocuments.AllowUserToDeleteRows = false;
            this.dbgDocuments.AllowUserToResizeRows = false;
            this.dbgDocuments.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgDocuments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgDocuments.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgDocuments.DisplayBlobRectangle = true;
            this.dbgDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgDocuments.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dbgDocuments.GridSettings = grs;
            this.dbgDocuments.HiddenFields = (System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(53276)));
            this.dbgDocuments.Language = null;
            this.dbgDocuments.Location = new System.Drawing.Point(5, 89);
            this.dbgDocuments.MenuImageList = null;
            this.dbgDocuments.MultiSelect = false;
            this.dbgDocuments.Name = StringTable.Get(53309);
            this.dbgDocuments.NoOrderFields = StringTable.Get(705385);
            this.dbgDocuments.OrderingColumnDiffColor = false;
            this.dbgDocuments.ReadOnly = true;
            this.dbgDocuments.RowTemplate.Height = 17;
            this.dbgDocuments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgDocuments.ShowChecks = false;
            this.dbgDocuments.ShowColProp = true;
            this.dbgDocuments.ShowExport = true;
            this.dbgDocuments.ShowZeros = true;
            this.dbgDocuments.Size = new System.Drawing.Size(1085, 392);
            this.dbgDocuments.TabIndex = 6;
            this.dbgDocuments.WrapTitle = false;
            // 
            // pnlShadow
            // 
            this.pnlShadow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShadow.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlShadow.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlShadow.Location = new System.Drawing.Point(5, 84);
            this.pnlShadow.Name = StringTable.Get(824);
            this.pnlShadow.Size = new System.Drawing.Size(1085, 5);
            this.pnlShadow.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pnlTop.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pnlTop.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlTop.Controls.Add(this.updQuant);
            this.pnlTop.Controls.Add(this.updOct);
            this.pnlTop.Controls.Add(this.txtEnd);
            this.pnlTop.Controls.Add(this.txtStart);
            this.pnlTop.Controls.Add(this._lbl_Start);
            this.pnlTop.Controls.Add(this.pLabel5);
            this.pnlTop.Controls.Add(this.lbl_Search);
            this.pnlTop.Controls.Add(this.pLabel4);
            this.pnlTop.Controls.Add(this.pLabel3);
            this.pnlTop.Controls.Add(this.pLabel1);
            this.pnlTop.Controls.Add(this.pLabel2);
            this.pnlTop.Controls.Add(this.dt_To);
            this.pnlTop.Controls.Add(this.dt_From);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.FullHeight = 79;
            this.pnlTop.FullWidth = 200;
            this.pnlTop.Int1 = 0;
            this.pnlTop.Int2 = 0;
            this.pnlTop.Int3 = 0;
            this.pnlTop.Int4 = 0;
            this.pnlTop.Location = new System.Drawing.Point(5, 5);
            this.pnlTop.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlTop.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pnlTop.Name = StringTable.Get(53316);
            this.pnlTop.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pnlTop.Size = new System.Drawing.Size(1085, 79);
            this.pnlTop.Str1 = null;
            this.pnlTop.Str2 = null;
            this.pnlTop.Str3 = null;
            this.pnlTop.Str4 = null;
            this.pnlTop.TabIndex = 2;
            this.pnlTop.Title = StringTable.Get(53347);
            this.pnlTop.TitleAntiAlias = false;
            this.pnlTop.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTop.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pnlTop.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlTop.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // updQuant
            // 
            this.updQuant.Location = new System.Drawing.Point(583, 49);
            this.updQuant.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.updQuant.Name = StringTable.Get(4138484);
            this.updQuant.Size = new System.Drawing.Size(127, 21);
            this.updQuant.TabIndex = 5;
            this.updQuant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updQuant.ValueChanged += new System.EventHandler(this.updQuant_ValueChanged);
            // 
            // updOct
            // 
            this.updOct.Location = new System.Drawing.Point(447, 49);
            this.updOct.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.updOct.Name = StringTable.Get(4138495);
            this.updOct.Size = new System.Drawing.Size(127, 21);
            this.updOct.TabIndex = 4;
            this.updOct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updOct.ValueChanged += new System.EventHandler(this.updOct_ValueChanged);
            // 
            // txtEnd
            // 
            this.txtEnd.BackColor = System.Drawing.Color.White;
            this.txtEnd.DefaultValue = double.NaN;
            this.txtEnd.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtEnd.Location = new System.Drawing.Point(341, 49);
            this.txtEnd.MaxLength = 50;
            this.txtEnd.Name = StringTable.Get(4138506);
            this.txtEnd.pColor = System.Drawing.Color.White;
            this.txtEnd.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtEnd.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtEnd.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtEnd.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtEnd.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtEnd.pText1 = "";
            this.txtEnd.pText2 = "";
            this.txtEnd.pText3 = "";
            this.txtEnd.pType = TEditType.etText;
            this.txtEnd.Size = new System.Drawing.Size(100, 22);
            this.txtEnd.TabIndex = 3;
            this.txtEnd.Value = "";
            // 
            // txtStart
            // 
            this.txtStart.BackColor = System.Drawing.Color.White;
            this.txtStart.DefaultValue = double.NaN;
            this.txtStart.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtStart.Location = new System.Drawing.Point(235, 49);
            this.txtStart.MaxLength = 50;
            this.txtStart.Name = StringTable.Get(1273383);
            this.txtStart.pColor = System.Drawing.Color.White;
            this.txtStart.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtStart.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtStart.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtStart.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtStart.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtStart.pText1 = "";
            this.txtStart.pText2 = "";
            this.txtStart.pText3 = "";
            this.txtStart.pType = TEditType.etText;
            this.txtStart.Size = new System.Drawing.Size(100, 22);
            this.txtStart.TabIndex = 2;
            this.txtStart.Value = "";
            // 
            // _lbl_Start
            // 
            this._lbl_Start.AutoSize = true;
            this._lbl_Start.Int1 = 0;
            this._lbl_Start.Location = new System.Drawing.Point(122, 29);
            this._lbl_Start.Name = StringTable.Get(13403);
            this._lbl_Start.pText1 = "";
            this._lbl_Start.pText2 = "";
            this._lbl_Start.pText3 = "";
            this._lbl_Start.Size = new System.Drawing.Size(53, 18);
            this._lbl_Start.TabIndex = 12;
            this._lbl_Start.Text = StringTable.Get(13485);
            this._lbl_Start.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(668, 29);
            this.pLabel5.Name = StringTable.Get(13470);
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(53, 18);
            this.pLabel5.TabIndex = 10;
            this.pLabel5.Text = StringTable.Get(4138523);
            this.pLabel5.UseCompatibleTextRendering = true;
            this.pLabel5.Visible = false;
            // 
            // lbl_Search
            // 
            this.lbl_Search.AutoSize = true;
            this.lbl_Search.Int1 = 0;
            this.lbl_Search.Location = new System.Drawing.Point(583, 29);
            this.lbl_Search.Name = StringTable.Get(13168);
            this.lbl_Search.pText1 = "";
            this.lbl_Search.pText2 = "";
            this.lbl_Search.pText3 = "";
            this.lbl_Search.Size = new System.Drawing.Size(28, 18);
            this.lbl_Search.TabIndex = 10;
            this.lbl_Search.Text = StringTable.Get(4138540);
            this.lbl_Search.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(341, 29);
            this.pLabel4.Name = StringTable.Get(13655);
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(35, 18);
            this.pLabel4.TabIndex = 10;
            this.pLabel4.Text = StringTable.Get(4138549);
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(447, 29);
            this.pLabel3.Name = StringTable.Get(12865);
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(29, 18);
            this.pLabel3.TabIndex = 10;
            this.pLabel3.Text = StringTable.Get(4138562);
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(235, 29);
            this.pLabel1.Name = StringTable.Get(12707);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(36, 18);
            this.pLabel1.TabIndex = 10;
            this.pLabel1.Text = StringTable.Get(4138573);
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(7, 29);
            this.pLabel2.Name = StringTable.Get(1789);
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(62, 18);
            this.pLabel2.TabIndex = 10;
            this.pLabel2.Text = StringTable.Get(13384);
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dt_To
            // 
            this.dt_To.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dt_To.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dt_To.Location = new System.Drawing.Point(122, 49);
            this.dt_To.Name = StringTable.Get(29746);
            this.dt_To.Size = new System.Drawing.Size(107, 21);
            this.dt_To.TabIndex = 1;
            this.dt_To.UseShortTimeFormat = false;
            this.dt_To.Value = -1;
            // 
            // dt_From
            // 
            this.dt_From.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dt_From.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dt_From.Location = new System.Drawing.Point(7, 49);
            this.dt_From.Name = StringTable.Get(12654);
            this.dt_From.Size = new System.Drawing.Size(107, 21);
            this.dt_From.TabIndex = 0;
            this.dt_From.UseShortTimeFormat = false;
            this.dt_From.Value = -1;
            // 
            // frmInvoiceRaffle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 517);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = StringTable.Get(4138586);
            this.Text = StringTable.Get(4138619);
            this.Load += new System.EventHandler(this.frmInvoiceRaffle_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgDocuments)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updQuant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updOct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
