/*
 * Extends DataGridView to bind the first table of a DataSet through its own BindingSource, hide
 * columns listed by name, and paint headers with a vertical gradient and data cells in read-only
 * or normal colours. Setup and row entry keep CurrentID and MyCurrentRow in step with the current
 * row. CurrentID holds the ID column's value as an int, or -1 when no row or value is available.
 * Subscribers to pBeforeCellPainting run for each data cell before its colours are chosen, so they
 * can set SpecialTextColor and SpecialBackColor for that cell. HiddenFields must be filled before
 * Setup, because columns are hidden there, and SetFilter does nothing until Setup has run.
 */
namespace pComponents
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// The designer toolbox shows this grid with an icon loaded from a resource next to this type.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(pDBGridViewSimple), @"Icons.pDBGridView.bmp")]
    public class pDBGridViewSimple : DataGridView
    {
        /// <summary>
        /// SetHiddenFields upper-cases these entries in place, and both it and IsVisibleField
        /// compare them with upper-cased column names.
        /// </summary>
        private StringCollection FHiddenFields;
        /// <summary>
        /// Optional; when set, each header title is passed through it every time the header is
        /// painted.
        /// </summary>
        private pLanguage FLanguage;
        /// <summary>
        /// Chooses between wrapped header text and single-line text trimmed with an ellipsis.
        /// </summary>
        private bool FWrapTitle;
        private Color FTitleGradientStart = Color.LightBlue;
        private Color FTitleGradientEnd = Color.CornflowerBlue;
        /// <summary>
        /// The two read-only colours win over every other colour rule for cells marked ReadOnly.
        /// </summary>
        private Color FReadOnlyColor = Color.Gray;
        private Color FNormalColor = Color.Black;
        private Color FReadOnlyBackColor = Color.FromArgb(230, 230, 230);
        private Color FNormalBackColor = Color.White;
        /// <summary>
        /// Replaced and the old one disposed on every Setup; it stays null until the first Setup,
        /// so SetFilter returns early before then.
        /// </summary>
        public BindingSource bSource;
        /// <summary>
        /// -1 means there is no row or the ID cell could not be converted to an int.
        /// </summary>
        public int CurrentID = -1;
        /// <summary>
        /// Set to true on any cell mouse click; nothing in this class sets it back to false.
        /// </summary>
        public bool FisCellClick;
        public DataGridViewRow MyCurrentRow;
        /// <summary>
        /// Transparent means not set; any other value overrides NormalColor for editable cells. The
        /// value persists for every following cell until it is set back to Transparent.
        /// </summary>
        public Color SpecialTextColor = Color.Transparent;
        public Color SpecialBackColor = Color.Transparent;
        private TBeforeCellPaintingEvent OnBeforeCellPainting;
        /// <summary>
        /// Column read by OnRowEnter and Setup to fill CurrentID; the first Locate overload takes
        /// its own column name instead.
        /// </summary>
        public string IDFieldName = "ID";
        private IContainer components;

        /// <summary>
        /// Hands out the live collection itself, so changes to it reach SetHiddenFields directly.
        /// </summary>
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing"), Category("_Special"), Description("Sets the Hidden fields")]
        public StringCollection HiddenFields
        {
            get
            {
                return this.FHiddenFields;
            }
            set
            {
                this.FHiddenFields = value;
            }
        }

        [Category("_Special"), Description("Grid Settings component")]
        public pLanguage Language
        {
            get
            {
                return this.FLanguage;
            }
            set
            {
                this.FLanguage = value;
            }
        }

        /// <summary>
        /// The explicit accessors combine handlers into the private delegate, which OnCellPainting
        /// invokes for data cells only, passing the row index, column index and row.
        /// </summary>
        [Category("_Special"), Description("")]
        public event TBeforeCellPaintingEvent pBeforeCellPainting
        {
            add
            {
                this.OnBeforeCellPainting = (TBeforeCellPaintingEvent)Delegate.Combine(this.OnBeforeCellPainting, value);
            }
            remove
            {
                this.OnBeforeCellPainting = (TBeforeCellPaintingEvent)Delegate.Remove(this.OnBeforeCellPainting, value);
            }
        }

        public pDBGridViewSimple()
        {
            this.InitializeComponent();
            // Created here so HiddenFields is never null for SetHiddenFields and IsVisibleField.
            this.FHiddenFields = new StringCollection();
            this.AllowUserToAddRows = false;
            this.DefaultCellStyle.Font = new Font("Tahoma", 9f);
        }

        /// <summary>
        /// Updates CurrentID and MyCurrentRow before calling base, so RowEnter handlers already see
        /// the new row.
        /// </summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            if (base.RowCount == 0)
            {
                this.CurrentID = -1;
                this.MyCurrentRow = null;
            }
            else
            {
                try
                {
                    // For example, an ID of 42 or "42" gives 42, while DBNull, "abc" or a missing
                    // column throws and gives -1.
                    this.CurrentID = Convert.ToInt32(base.Rows[e.RowIndex].Cells[this.IDFieldName].Value);
                }
                catch
                {
                    this.CurrentID = -1;
                }
                try
                {
                    this.MyCurrentRow = base.Rows[e.RowIndex];
                }
                catch
                {
                    this.MyCurrentRow = null;
                }
            }
            base.OnRowEnter(e);
        }

        /// <summary>
        /// Translates the title, stores the result in the column's HeaderText, and draws it in bold
        /// 8-point Tahoma with the header fore colour.
        /// </summary>
        protected void DrawColumnTitle(DataGridViewCellPaintingEventArgs e, string Title)
        {
            if (this.FLanguage != null)
            {
                Title = this.FLanguage.TranslateOneValue(Title);
            }
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            // Because the translated text is written back, every later paint passes the
            // already-translated text to TranslateOneValue again.
            base.Columns[e.ColumnIndex].HeaderText = Title;
            Rectangle r = e.CellBounds;
            // Moves the text one pixel to the right so it does not touch the left edge of the
            // cell.
            r.X += 1;
            if (this.FWrapTitle)
            {
                e.Graphics.DrawString(Title, new Font("Tahoma", 8f, FontStyle.Bold), new SolidBrush(base.ColumnHeadersDefaultCellStyle.ForeColor), r, format);
            }
            else
            {
                format.FormatFlags = StringFormatFlags.NoWrap;
                format.Trimming = StringTrimming.EllipsisCharacter;
                e.Graphics.DrawString(base.Columns[e.ColumnIndex].HeaderText, new Font("Tahoma", 8f, FontStyle.Bold), new SolidBrush(base.ColumnHeadersDefaultCellStyle.ForeColor), r, format);
            }
        }

        /// <summary>
        /// Sets the flag, then calls base.OnCellMouseClick so CellMouseClick handlers
        /// attached to this grid are raised.
        /// </summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            this.FisCellClick = true;
            base.OnCellMouseClick(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) 
        {
            // Header cells and the row-header column are skipped. The handler runs before the
            // colours below, so colours it sets take effect on this same cell.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.OnBeforeCellPainting != null) 
            {  
                this.OnBeforeCellPainting(this, e.RowIndex, e.ColumnIndex, base.Rows[e.RowIndex]);
            }
            // fr covers exactly the same area as the cell bounds.
            Rectangle fr, r = e.CellBounds;
            fr = new Rectangle(r.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
            // Row -1 is the header row, including the top-left corner cell at column -1, which
            // gets the gradient but no title.
            if (e.RowIndex == -1) 
            {  
                Brush gradientBrush = new LinearGradientBrush(fr, this.FTitleGradientStart, this.FTitleGradientEnd, LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(gradientBrush, fr);
                if (e.ColumnIndex >= 0) 
                {
                    this.DrawColumnTitle(e, base.Columns[e.ColumnIndex].HeaderText);
                }
                // Handled tells the grid to skip its own header painting, so the gradient and
                // title are all that is drawn.
                e.Handled = true;
            }
            // For data cells, only the style's colours are changed; the grid still paints them
            // because Handled stays false.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) 
            {
                if (base.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly) 
                {
                    e.CellStyle.ForeColor = this.FReadOnlyColor;
                    e.CellStyle.BackColor = this.FReadOnlyBackColor;
                }
                else 
                {
                    // For example, with SpecialTextColor set to Red, every editable cell painted
                    // after that gets red text until it is reset to Transparent.
                    if (this.SpecialTextColor == Color.Transparent) 
                    {
                        e.CellStyle.ForeColor = this.FNormalColor;
                    }
                    else 
                    {
                        e.CellStyle.ForeColor = this.SpecialTextColor;
                    }
                    if (this.SpecialBackColor == Color.Transparent) 
                    {
                        e.CellStyle.BackColor = this.FNormalBackColor;
                    }
                    else 
                    {
                        e.CellStyle.BackColor = this.SpecialBackColor;
                    }
                }
            }
            // Raises the CellPainting event, so outside handlers see the colours chosen above and
            // can still change them.
            base.OnCellPainting(e);
        }

        /// <summary>
        /// Never makes a column visible again, so a name removed from the list leaves its column
        /// hidden. For example, the entry "Id" becomes "ID" and hides a column named "id".
        /// </summary>
        protected void SetHiddenFields()
        {
            for (int i = 0; i < this.FHiddenFields.Count; i++)
            {
                this.FHiddenFields[i] = this.FHiddenFields[i].ToUpper();
            }
            for (int k = 0; k < base.Columns.Count; k++)
            {
                if (this.FHiddenFields.Contains(base.Columns[k].Name.ToUpper()))
                {
                    base.Columns[k].Visible = false;
                }
            }
        }

        /// <summary>
        /// Relies on SetHiddenFields having already upper-cased the entries. Before that, an entry
        /// such as "Name" does not match "NAME", and the field is reported as visible.
        /// </summary>
        protected bool IsVisibleField(string FieldName)
        {
            if (this.HiddenFields.Count == 0)
            {
                return true;
            }
            return (!this.HiddenFields.Contains(FieldName.ToUpper()));
        }

        /// <summary>
        /// Sends a Tab keystroke when a read-only cell other than an image cell is entered, so
        /// focus moves on to the next cell. Image cells stay reachable, presumably so they can be
        /// clicked.
        /// </summary>
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            if ((base.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly && !(base.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewImageCell)))
            {
                SendKeys.Send("{TAB}");
            }
            base.OnCellEnter(e);
        }

        /// <summary>
        /// arImage is indexed [x, y] and holds ARGB ints; -1 leaves that pixel unset, so the cell
        /// background shows through. An Offset of -1 centres the image horizontally. Any other
        /// Offset right-aligns it, Offset pixels in from the right edge, and the image is always
        /// centred vertically one pixel lower.
        /// </summary>
        protected void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage, DataGridViewCellPaintingEventArgs e, int Offset)
        {
            Bitmap bmp = new Bitmap(bitmapWidth, bitmapHeight);
            try
            {
                for (int x = 0; x < bitmapWidth; x++)
                {
                    for (int y = 0; y < bitmapHeight; y++)
                    {
                        if (arImage[x, y] != -1)
                        {
                            bmp.SetPixel(x, y, Color.FromArgb(arImage[x, y]));
                        }
                    }
                }
                if (Offset == -1)
                {
                    // For example, a cell at X 100 with Width 50 and a 16-pixel bitmap gives 100 +
                    // (34 / 2) = 117.
                    e.Graphics.DrawImage(bmp, (int)Decimal.Truncate((decimal)(e.CellBounds.X + ((e.CellBounds.Width - bitmapWidth) / 2))), (int)Decimal.Truncate((decimal)((e.CellBounds.Y + ((e.CellBounds.Height - bitmapHeight) / 2)) + 1)));
                }
                else
                {
                    // For example, with Right at 150, a bitmap width of 16 and an Offset of 4, the
                    // image is drawn at 150 - 20 = 130.
                    e.Graphics.DrawImage(bmp, (int)Decimal.Truncate((decimal)(e.CellBounds.Right - (Offset + bitmapWidth))), (int)Decimal.Truncate((decimal)((e.CellBounds.Y + ((e.CellBounds.Height - bitmapHeight) / 2)) + 1)));
                }
            }
            finally
            {
                // DrawImage has already copied the pixels onto the cell, so the temporary bitmap
                // can be released.
                bmp.Dispose();
            }
        }

        /// <summary>
        /// Binds only ds.Tables[0]. If ds is null or has no tables, the exception reaches the
        /// caller. An empty table leaves CurrentID at -1 and MyCurrentRow at null.
        /// </summary>
        public void Setup(DataSet ds, int OrderColumnIndex, pCommon.TOrderType Order)
        {
            if (this.bSource != null)
            {
                this.bSource.Dispose();
                this.bSource = null;
            }
            this.bSource = new BindingSource();
            this.bSource.DataSource = ds.Tables[0];
            base.DataSource = this.bSource;
            // Runs after binding because setting DataSource is what creates the columns whose
            // names are checked.
            this.SetHiddenFields();
            try
            {
                // Reads the first row directly, since Rows[0] may not raise OnRowEnter during
                // binding; this keeps CurrentID valid right after Setup.
                this.CurrentID = Convert.ToInt32(base.Rows[0].Cells[this.IDFieldName].Value);
            }
            catch
            {
                this.CurrentID = -1;
            }
            try
            {
                this.MyCurrentRow = base.Rows[0];
            }
            catch
            {
                this.MyCurrentRow = null;
            }
		}        

        /// <summary>
        /// Passes -1 and TOrderType.none as the ordering arguments.
        /// </summary>
        public void Setup(DataSet ds)
        {
            this.Setup(ds, -1, pCommon.TOrderType.none);
        }

        /// <summary>
        /// Compares the string forms of the values, so 42 matches a cell holding "42". The first
        /// match becomes the current cell in LocateFieldName, which moves the row and updates
        /// CurrentID. Any exception, such as a null ID cell or an unknown column, silently ends the
        /// search.
        /// </summary>
        public void Locate(string IDFieldName, string LocateFieldName, object FieldValue)
        {
            try
            {
                for (int i = 0; i < base.Rows.Count; i++)
                {
                    if (base.Rows[i].Cells[IDFieldName].Value.ToString() == FieldValue.ToString())
                    {
                        base.CurrentCell = this[LocateFieldName, i];
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Errors from a bad row index or column name are swallowed, and the current cell stays
        /// where it was.
        /// </summary>
        public void Locate(int RowIndex, string LocateFieldName)
        {
            try
            {
                base.CurrentCell = this[LocateFieldName, RowIndex];
            }
            catch
            {
            }
        }

        /// <summary>
        /// filterString uses the filter syntax of the bound DataTable's view. An expression that
        /// throws removes the filter instead, so every row is shown again.
        /// </summary>
        public void SetFilter(string filterString, bool isFiltered)
        {
            if (this.bSource == null)
            {
                return;
            }
            try
            {
                if (isFiltered)
                {
                    this.bSource.Filter = filterString;
                }
                else
                {
                    this.bSource.RemoveFilter();
                }
            }
            catch
            {
                this.bSource.RemoveFilter();
            }
        }

        /// <summary>
        /// Disposes the container made in InitializeComponent before letting the grid release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            if (disposing && (this.components != null)) 
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        /// <summary>
        /// Keeps the header style's WrapMode in step with the drawing mode that DrawColumnTitle
        /// uses.
        /// </summary>
        [Category("_Special"), Description("")]
        public bool WrapTitle
        {
            get
            {
                return this.FWrapTitle;
            }
            set
            {
                this.FWrapTitle = value;
                if (value)
                {
                    base.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                else
                {
                    base.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                }
            }
        }

        /// <summary>
        /// Colour at the top of the vertical header gradient; TitleGradientEnd is the colour at the
        /// bottom.
        /// </summary>
        [Category("_Special"), Description("")]
        public Color TitleGradientStart
        {
            get
            {
                return this.FTitleGradientStart;
            }
            set
            {
                this.FTitleGradientStart = value;
            }
        }

        [Category("_Special"), Description("")]
        public Color TitleGradientEnd
        {
            get
            {
                return this.FTitleGradientEnd;
            }
            set
            {
                this.FTitleGradientEnd = value;
            }
        }

        /// <summary>
        /// Text colour for cells marked ReadOnly; it wins over SpecialTextColor.
        /// </summary>
        [Category("_Special"), Description("")]
        public Color ReadOnlyColor
        {
            get
            {
                return this.FReadOnlyColor;
            }
            set
            {
                this.FReadOnlyColor = value;
            }
        }

        /// <summary>
        /// Text colour for editable cells while SpecialTextColor is Transparent.
        /// </summary>
        [Category("_Special"), Description("")]
        public Color NormalColor
        {
            get
            {
                return this.FNormalColor;
            }
            set
            {
                this.FNormalColor = value;
            }
        }

        [Category("_Special"), Description("")]
        public Color ReadOnlyBackColor
        {
            get
            {
                return this.FReadOnlyBackColor;
            }
            set
            {
                this.FReadOnlyBackColor = value;
            }
        }

        /// <summary>
        /// Background for editable cells while SpecialBackColor is Transparent.
        /// </summary>
        [Category("_Special"), Description("")]
        public Color NormalBackColor
        {
            get
            {
                return this.FNormalBackColor;
            }
            set
            {
                this.FNormalBackColor = value;
            }
        }
    }
}
