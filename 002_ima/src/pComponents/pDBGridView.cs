/*
 * Binds the first table of a DataSet to this grid through a BindingSource, paints every header and
 * data cell itself, and keeps a list of sort columns that header clicks edit. Setup disposes any
 * earlier BindingSource, binds the new one, hides the listed fields, applies the stored column
 * layout, picks the sort and records CurrentID and MyCurrentRow for the first row. OnRowEnter
 * keeps those two values current afterwards. Painting raises pBeforeCellPainting before drawing,
 * so a handler can set the Special* fields for that one cell; the value is then formatted by
 * GetFieldType, which looks at the column's value type and its name prefix. FOrderFields is shared
 * state: header clicks rewrite it through BuildOrderFieldsList, BuildOrderString turns it into
 * bSource.Sort, and header painting reads it to draw the arrows and sort positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using pCommon;
using System.ComponentModel;
using System.Collections;
using System.Runtime.CompilerServices;

namespace pComponents
{
    // Descripción resumida de pDBGridView.
    [ToolboxBitmap(typeof(pDBGridViewSpecial), "Icons.pDBGridView.bmp"), ToolboxItem(true)]
    public class pDBGridViewSpecial : System.Windows.Forms.DataGridView
    {
        #region Interfaz Publica
        /// <summary>
        /// "Hidden" columns on the grid
        /// </summary>
        [Description("Sets the Hidden fields"), Category("_Special")]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        public System.Collections.Specialized.StringCollection HiddenFields
        {
            get
            {
                return FHiddenFields;
            }
            set
            {
                // The collection is stored as given. SetHiddenFields upper-cases its entries in
                // place during Setup, and IsVisibleField only matches upper-case entries, so names
                // added after Setup must already be upper case to be found.
                FHiddenFields = value;
            }
        }
        /// <summary>
        /// Access to GridSettings component
        /// </summary>
        [Description("Grid Settings component"), Category("_Special")]
        public pDBGridSettings GridSettings
        {
            get
            {
                return FGridSettings;
            }
            set
            {
                // A null value is ignored, so once set, GridSettings cannot be cleared through
                // this property. The background takes the settings' BackColor, and Invalidate
                // repaints the grid with the new colours.
                if (value != null)
                {
                    FGridSettings = value;
                    this.BackgroundColor = value.BackColor;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// Access to Language component
        /// </summary>
        [Description("Grid Settings component"), Category("_Special")]
        public pLanguage Language
        {
            get
            {
                return FLanguage;
            }
            set
            {
                // When null, header titles, blob viewer messages and menu captions are shown
                // untranslated.
                FLanguage = value;
            }
        }
        /// <summary>
        /// Columns names that cannot be ordering
        /// </summary>
        [Description("The fields that cannot be ordered"), Category("_Special")]
        public string NoOrderFields
        {
            get
            {
                return FNoOrderFields;
            }
            set
            {
                // IsOrderingField checks this with a case-insensitive substring test rather than
                // as a list, so any column whose name occurs anywhere in the string cannot be
                // ordered. When it is null the test throws, the exception is caught, and every
                // column stays orderable.
                FNoOrderFields = value;
            }
        }

        /// <summary>
        /// Event BeforeCellPainting
        /// </summary>
        [Description(""), Category("_Special")]
        public event TBeforeCellPaintingEvent pBeforeCellPainting;

        /// <summary>
        /// Title
        /// </summary>
        [Description(""), Category("_Special")]
        public bool WrapTitle
        {
            get
            {
                return FWrapTitle;
            }
            set
            {
                FWrapTitle = value;
                // Sets both the flag that DrawColumnTitle reads to choose between wrapped and
                // trimmed drawing and the WrapMode of the header style, so the two stay in step.
                if (value)
                    this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                else
                    this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            }
        }

        /// <summary>
        /// Created by Setup and replaced on each later Setup. It is null before the first call, and
        /// BuildOrderString, Locate and SetFilter act on it.
        /// </summary>
        public BindingSource bSource = null;
        public bool FisCellClick = false;
        /// <summary>
        /// -1 means there is no row, the IDFieldName column is missing, or its value could not be
        /// converted to int.
        /// </summary>
        public int CurrentID = -1;
        public DataGridViewRow MyCurrentRow = null;
        /// <summary>
        /// Transparent is the sentinel for "use the normal colour", here and in SpecialBackColor.
        /// OnCellPainting reads both for every cell and nothing here resets them, so a
        /// pBeforeCellPainting handler that sets them for some cells must set them back for the
        /// others.
        /// </summary>
        public Color SpecialTextColor = Color.Transparent;
        public Color SpecialBackColor = Color.Transparent;
        /// <summary>
        /// Column whose value becomes CurrentID; Setup(ds, IDField, ...) sets it.
        /// </summary>
        public string IDFieldName = "ID";
        /// <summary>
        /// Stored layout of the columns (Utils.Definitions.TColumnProperties), applied by
        /// SetColumnsTitle and SetColumnsIndex.
        /// </summary>
        public ArrayList FColumnProperties = new ArrayList();
        /// <summary>
        /// Like SpecialTextColor, set per cell in pBeforeCellPainting: bold text, a font, and an
        /// alignment that replaces the type's own when UseSpecialCellAlign is set.
        /// </summary>
        public bool SpecialCellBoldFont = false;
        /// <summary>
        /// When null, the font comes from GridSettings.CellFont, or from the default cell style.
        /// </summary>
        public Font cellFont = null;
        /// <summary>
        /// Applies to text cells only; boolean and binary cells draw icons at fixed places.
        /// </summary>
        public bool UseSpecialCellAlign = false;
        public DataGridViewContentAlignment SpecialCellAlignment = DataGridViewContentAlignment.MiddleLeft;

        /// <summary>
        /// Set as the menu's ImageList; the menu items are added without images.
        /// </summary>
        [Description("Images of the context menu"), Category("_Special")]
        public ImageList MenuImageList { get; set; }
        /// <summary>
        /// Columns for which IsOrderingField returns 1 are filled with RowColorEvenOrder and
        /// RowColorOddOrder instead of the plain row colours.
        /// </summary>
        [Description("Columns of the sort order get their own row colours"), Category("_Special")]
        public bool OrderingColumnDiffColor { get; set; } = true;
        [Description(""), Category("_Special")]
        public bool ShowChecks { get; set; }
        [Description("The context menu offers the column properties (pOnPropChangeClick)"), Category("_Special")]
        public bool ShowColProp { get; set; } = true;
        [Description("The context menu offers the export of the rows to a file"), Category("_Special")]
        public bool ShowExport { get; set; } = true;
        /// <summary>
        /// Applies to integer and numeric cells; the value is compared to zero after
        /// Convert.ToDecimal, so both 0 and 0.00 become empty.
        /// </summary>
        [Description("False leaves number cells holding 0 empty"), Category("_Special")]
        public bool ShowZeros { get; set; } = true;
        /// <summary>
        /// Only cells whose value is not DBNull get the icon.
        /// </summary>
        [Description("Binary cells show the attachment icon"), Category("_Special")]
        public bool DisplayBlobRectangle { get; set; } = true;
        /// <summary>
        /// False makes SetHiddenFields leave every column's visibility as it is.
        /// </summary>
        [Description("The columns named in HiddenFields are hidden"), Category("_Special")]
        public bool HideFieldsSetAsHidden { get; set; } = true;
        /// <summary>
        /// Raised from the grid's own context menu, with the grid as sender and the menu item's
        /// EventArgs.
        /// </summary>
        [Description(""), Category("_Special")]
        public event TMenuClickEvent pOnPropChangeClick;
        #endregion

        /// <summary>
        /// Constructor del componente
        /// </summary>
        public pDBGridViewSpecial()
        {
            // InitializeComponent creates the components container, which Dispose releases.
            // FOrderFields is created here rather than in Setup because painting and
            // IsOrderingField read it before any data is bound.
            InitializeComponent();
            FHiddenFields = new System.Collections.Specialized.StringCollection();
            // The grid starts read-only, with no user-added or deleted rows, 17-pixel rows and an
            // 8-point default font; GridSettings.CellFont replaces the font when painting.
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.RowTemplate.Height = 17;
            this.DefaultCellStyle.Font = new Font("GE Inspira", 8f);
            FOrderFields = new ArrayList();
        }
        bool FWrapTitle = false;
        /// <summary>
        /// OnRowEnter 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            // With no rows, the ID and row references are cleared rather than read from
            // e.RowIndex.
            if (this.RowCount == 0)
            {
                this.CurrentID = -1;
                this.MyCurrentRow = null;
            }
            else
            {
                try
                {
                    // Reads the IDFieldName column. When there is no such column or the value is
                    // not numeric, CurrentID becomes -1.
                    this.CurrentID = Convert.ToInt32(this.Rows[e.RowIndex].Cells[IDFieldName].Value);
                }
                catch
                {
                    this.CurrentID = -1;
                }
                try
                {
                    this.MyCurrentRow = this.Rows[e.RowIndex];
                }
                catch
                {
                    this.MyCurrentRow = null;
                }
            }
            // The base call comes after the update, so RowEnter handlers already see the new
            // CurrentID and MyCurrentRow.
            base.OnRowEnter(e);
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// The checks run in a fixed order. An OK_ prefix makes a column boolean whatever its type.
        /// A bool value type is boolean. An integer type becomes date, time or date-time by the
        /// DA_, HA_ or DH_ prefix, and integer otherwise. Floating and decimal types are numeric,
        /// string is string, byte[] is binary, and anything else falls back to string. For example,
        /// an Int32 column named "da_alta" is ftDate, since the prefixes are compared in upper
        /// case, but the same name on a string column is ftString.
        /// </summary>
        protected TFieldTypes GetFieldType(int ColumnIndex)
        {
            if (this.Columns[ColumnIndex].Name.ToUpper().StartsWith("OK_"))
                return TFieldTypes.ftBoolean;
            if (this.Columns[ColumnIndex].ValueType == typeof(bool))
            {
                return TFieldTypes.ftBoolean;
            }
            else
            {
                // Covers signed and unsigned 16-, 32- and 64-bit integers plus byte and sbyte;
                // typeof(int) is the same type as Int32.
                if (this.Columns[ColumnIndex].ValueType == typeof(System.Int16) | this.Columns[ColumnIndex].ValueType == typeof(System.Int32) | this.Columns[ColumnIndex].ValueType == typeof(System.Int64) | this.Columns[ColumnIndex].ValueType == typeof(System.UInt16) | this.Columns[ColumnIndex].ValueType == typeof(System.UInt32) | this.Columns[ColumnIndex].ValueType == typeof(System.UInt64) | this.Columns[ColumnIndex].ValueType == typeof(int) | this.Columns[ColumnIndex].ValueType == typeof(sbyte) | this.Columns[ColumnIndex].ValueType == typeof(byte))
                {
                    if (this.Columns[ColumnIndex].Name.ToUpper().StartsWith("OK_"))
                        return TFieldTypes.ftBoolean;
                    if (this.Columns[ColumnIndex].Name.ToUpper().StartsWith("DA_"))
                        return TFieldTypes.ftDate;
                    if (this.Columns[ColumnIndex].Name.ToUpper().StartsWith("HA_"))
                        return TFieldTypes.ftTime;
                    if (this.Columns[ColumnIndex].Name.ToUpper().StartsWith("DH_"))
                        return TFieldTypes.ftDateTime;
                    return TFieldTypes.ftInteger;
                }
                else
                {
                    // Single, Double and Decimal become ftNumeric, which painting formats with
                    // GridSettings.DecimalPlaces.
                    if (this.Columns[ColumnIndex].ValueType == typeof(System.Single) | this.Columns[ColumnIndex].ValueType == typeof(System.Double) | this.Columns[ColumnIndex].ValueType == typeof(double) | this.Columns[ColumnIndex].ValueType == typeof(System.Decimal) | this.Columns[ColumnIndex].ValueType == typeof(decimal))
                    {
                        return TFieldTypes.ftNumeric;
                    }
                    else
                    {
                        if (this.Columns[ColumnIndex].ValueType == typeof(string))
                        {
                            return TFieldTypes.ftString;
                        }
                        else
                        {
                            if (this.Columns[ColumnIndex].ValueType == typeof(byte[]))
                            {
                                return TFieldTypes.ftBlob;
                            }
                            else
                                return TFieldTypes.ftString;
                        }

                    }
                }
            }
        }

        #region Propiedades para saber los colores de las celdas
        /// <summary>
        /// Each colour and font helper here returns the GridSettings value when settings are
        /// assigned and the grid's own default style otherwise. The try/catch falls back to the
        /// default when reading a settings property throws.
        /// </summary>
        private Color EvenRowsColor()
        {
            try
            {
                if (this.FGridSettings != null)
                {
                    return this.FGridSettings.RowColorEven;
                }
                else
                    return this.DefaultCellStyle.BackColor;
            }
            catch
            {
                return this.DefaultCellStyle.BackColor;
            }
        }
        /// <summary>
        /// Odd rows fall back to the alternating row style, so without GridSettings the usual
        /// DataGridView alternation colours apply.
        /// </summary>
        private Color OddRowsColor()
        {
            try
            {
                if (this.FGridSettings != null)
                {
                    return this.FGridSettings.RowColorOdd;
                }
                else
                    return this.AlternatingRowsDefaultCellStyle.BackColor;
            }
            catch
            {
                return this.AlternatingRowsDefaultCellStyle.BackColor;
            }
        }
        /// <summary>
        /// Without GridSettings the sort colours fall back to the same styles as the plain rows, so
        /// sort columns look like the others.
        /// </summary>
        private Color EvenRowColorOrder()
        {
            try
            {
                if (this.FGridSettings != null)
                {
                    return this.FGridSettings.RowColorEvenOrder;
                }
                else
                    return this.DefaultCellStyle.BackColor;
            }
            catch
            {
                return this.DefaultCellStyle.BackColor;
            }
        }
        private Color OddRowrColorOrder()
        {
            try
            {
                if (this.FGridSettings != null)
                {
                    return this.FGridSettings.RowColorOddOrder;
                }
                else
                    return this.AlternatingRowsDefaultCellStyle.BackColor;
            }
            catch
            {
                return this.AlternatingRowsDefaultCellStyle.BackColor;
            }
        }
        /// <summary>
        /// cellFont, set per cell by the paint handler, takes precedence over the grid font. The
        /// bold flag wraps whichever font was chosen in a new bold Font.
        /// </summary>
        private Font CurrentRowFont()
        {
            Font font = cellFont ?? GridFont();
            return SpecialCellBoldFont ? new Font(font, FontStyle.Bold) : font;
        }
        /// <summary>
        /// A GridSettings without a CellFont still uses the default cell style font.
        /// </summary>
        private Font GridFont()
        {
            try
            {
                if (this.FGridSettings != null)
                {
                    if (this.FGridSettings.CellFont != null)
                    {
                        return this.FGridSettings.CellFont;
                    }
                    else
                        return this.DefaultCellStyle.Font;

                }
                else
                    return this.DefaultCellStyle.Font;
            }
            catch
            {
                return this.DefaultCellStyle.Font;
            }
        }

        /// <summary>
        /// This private method, not the control's ForeColor, gives the colour of unselected cell
        /// text when SpecialTextColor is Transparent.
        /// </summary>
        private Color ForeColor()
        {

            try
            {
                if (this.FGridSettings != null)
                {
                    return this.FGridSettings.CellForeColor;
                }
                else
                    return this.DefaultCellStyle.ForeColor;
            }
            catch
            {
                return this.DefaultCellStyle.ForeColor;
            }
        }
        /// <summary>
        /// Used for the border drawn around every cell, headers included, at the end of
        /// OnCellPainting.
        /// </summary>
        private Color FGridColor()
        {
            try
            {
                if (this.FGridSettings != null)
                {
                    return this.FGridSettings.GridColor;
                }
                else
                    return base.GridColor;
            }
            catch
            {
                return base.GridColor;
            }
        }

        #endregion

        #region Funciones para dibujar las celdas y los headers de la columna
        /// <summary>
        /// Called with the column Name, not its HeaderText. The translated name is written back
        /// into HeaderText on every header paint, so any other header text is replaced as soon as
        /// the header is drawn, and Export and InitialOrdering by title then see the translated
        /// name.
        /// </summary>
        protected void DrawColumnTitle(DataGridViewCellPaintingEventArgs e, string Title, int ColumnOrdered)
        {
            StringFormat FormatoTabla;
            Rectangle TitleRect;
            if (this.FLanguage != null)
                Title = this.FLanguage.TranslateOneValue(Title);
            FormatoTabla = new StringFormat();
            FormatoTabla.Alignment = StringAlignment.Near;
            FormatoTabla.LineAlignment = StringAlignment.Center;
            this.Columns[e.ColumnIndex].HeaderText = Title;
            TitleRect = e.CellBounds;
            // Unless the column cannot be ordered (IsOrderingField returned 2), 15 pixels on the
            // right are kept free for the sort square or arrow and number. For example, a
            // 100-pixel header leaves an 85-pixel text area, moved 1 pixel in from the left edge.
            if (ColumnOrdered != 2)
                TitleRect.Width = TitleRect.Width - 15;
            TitleRect.X = TitleRect.X + 1;
            // With WrapTitle the text wraps inside the rectangle. Otherwise it stays on one line
            // and is trimmed with an ellipsis; HeaderText then holds the same translated title.
            if (FWrapTitle)
            {
                e.Graphics.DrawString(Title, this.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(this.ColumnHeadersDefaultCellStyle.ForeColor), TitleRect, FormatoTabla);
            }
            else
            {
                FormatoTabla.FormatFlags = StringFormatFlags.NoWrap;
                FormatoTabla.Trimming = StringTrimming.EllipsisCharacter;
                e.Graphics.DrawString(this.Columns[e.ColumnIndex].HeaderText, this.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(this.ColumnHeadersDefaultCellStyle.ForeColor), TitleRect, FormatoTabla);
            }


        }
        #endregion
        /// <summary>
        /// Raises the flag, which a header click clears again, and the CellMouseClick event.
        /// </summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            FisCellClick = true;
            base.OnCellMouseClick(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }
        /// <summary>
        /// Shows ValueM in the blob viewer form as a modal dialog; the finally block disposes the
        /// form after the dialog closes.
        /// </summary>
        protected void ShowBlobViewer(string ValueM)
        {
            frmGridBlobViewer BlobViewer = null;
            try
            {
                BlobViewer = new frmGridBlobViewer();

                BlobViewer.tb.Text = ValueM;
                if (this.FLanguage != null)
                {
                    // The source texts double as translation keys; without a Language component
                    // they are shown as written.
                    BlobViewer.SaveErrorMessage = this.FLanguage.TranslateOneValue("no se pudo guardar el archivo xml");
                    BlobViewer.CopyErrorMessage = this.FLanguage.TranslateOneValue("no se pudo copiar el texto seleccionado");
                }
                else
                {
                    BlobViewer.SaveErrorMessage = "no se pudo guardar el archivo xml";
                    BlobViewer.CopyErrorMessage = "no se pudo copiar el texto seleccionado";
                }
                // TranslateAll goes over the viewer form's own captions after the two messages are
                // set.
                if (this.FLanguage != null)
                    this.FLanguage.TranslateAll(BlobViewer);
                System.Windows.Forms.DialogResult Res = BlobViewer.ShowDialog();
            }
            finally
            {
                BlobViewer.Dispose();
            }
        }
        /// <summary>
        /// The base method is not called, so the DataGridView's built-in header sorting and the
        /// ColumnHeaderMouseClick event do not run. Sorting goes only through FOrderFields and
        /// bSource.Sort. Any exception, such as there being no BindingSource before Setup, is
        /// discarded so that a click never fails.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            try
            {
                BuildOrderFieldsList(this.Columns[e.ColumnIndex]);
                BuildOrderString();
            }
            catch
            {
            }
            finally
            {
                FisCellClick = false;
            }
        }
        /// <summary>
        /// OnCellPainting
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellPainting(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            // Only data cells raise pBeforeCellPainting, and they raise it before anything is
            // drawn, so the Special* values a handler sets apply to this same cell.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (this.pBeforeCellPainting != null)
                    this.pBeforeCellPainting(this, e.RowIndex, e.ColumnIndex, this.Rows[e.RowIndex]);
            }
            // gridRect is the cell area used for fills and the border; partialRect is reused for
            // the two halves of a split gradient.
            Rectangle gridRect = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
            Rectangle partialRect = new Rectangle(0, 0, e.CellBounds.Width, e.CellBounds.Height);
            // Header cells: row -1 is the column header row, column -1 is the row header column,
            // and both -1 is the top-left corner.
            if ((e.RowIndex == -1) | (e.ColumnIndex == -1))
            {
                // Without GridSettings the header background is not filled here; only the title,
                // arrow and sort marks are drawn.
                if (FGridSettings != null)
                {
                    if (this.FGridSettings.TitleGradient == true)
                    {
                        // A plain horizontal or vertical gradient covers the whole header cell in
                        // one pass.
                        if (this.FGridSettings.TitleGradientDirection == TGradientDirection.gdHorizontal | this.FGridSettings.TitleGradientDirection == TGradientDirection.gdVertical)
                        {
                            CompUtils.GradientFillCanvas(e.Graphics, this.FGridSettings.TitleGradientStartColor, this.FGridSettings.TitleGradientEndColor, gridRect, this.FGridSettings.TitleGradientDirection);
                        }
                        else
                            if (this.FGridSettings.TitleGradientDirection == TGradientDirection.gdHorizontalHalf)
                        {
                            // Half-horizontal split: the left part is half the header height wide
                            // (integer division, so a height of 25 gives 12 pixels) and runs start
                            // to end colour; the rest of the width runs end to start. The split
                            // uses ColumnHeadersHeight, not the cell width.
                            partialRect.X = gridRect.X;
                            partialRect.Width = Convert.ToInt32(Decimal.Round(Convert.ToDecimal(this.ColumnHeadersHeight / 2)));
                            partialRect.Y = gridRect.Y;
                            partialRect.Height = gridRect.Bottom - partialRect.Y;
                            CompUtils.GradientFillCanvas(e.Graphics, this.FGridSettings.TitleGradientStartColor, this.FGridSettings.TitleGradientEndColor, partialRect, this.FGridSettings.TitleGradientDirection);

                            partialRect.X = Convert.ToInt32(gridRect.Left + Decimal.Round(Convert.ToDecimal(this.ColumnHeadersHeight / 2)));
                            partialRect.Width = gridRect.Right - partialRect.X;
                            partialRect.Y = gridRect.Top;
                            partialRect.Height = gridRect.Bottom - partialRect.Y;
                            CompUtils.GradientFillCanvas(e.Graphics, this.FGridSettings.TitleGradientEndColor, this.FGridSettings.TitleGradientStartColor, partialRect, this.FGridSettings.TitleGradientDirection);
                        }
                        else
                        {
                            // Every other direction splits top and bottom at half the header
                            // height. With Top 0 and a height of 25, the top band covers 0 to 12
                            // and runs start to end colour; the bottom band starts at 12 and runs
                            // end to start.
                            partialRect.X = gridRect.X;
                            partialRect.Width = gridRect.Right - partialRect.X;
                            partialRect.Y = gridRect.Y;
                            partialRect.Height = Convert.ToInt32(gridRect.Top + Decimal.Round(Convert.ToDecimal(this.ColumnHeadersHeight / 2)) - partialRect.Y);
                            CompUtils.GradientFillCanvas(e.Graphics, this.FGridSettings.TitleGradientStartColor, this.FGridSettings.TitleGradientEndColor, partialRect, this.FGridSettings.TitleGradientDirection);

                            partialRect.X = gridRect.Left;
                            partialRect.Width = gridRect.Right - partialRect.X;
                            partialRect.Y = Convert.ToInt32(gridRect.Top + Decimal.Round(Convert.ToDecimal(this.ColumnHeadersHeight / 2)));
                            partialRect.Height = gridRect.Bottom - partialRect.Y;
                            CompUtils.GradientFillCanvas(e.Graphics, this.FGridSettings.TitleGradientEndColor, this.FGridSettings.TitleGradientStartColor, partialRect, this.FGridSettings.TitleGradientDirection);
                        }
                    }
                    else
                        e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.ColumnHeadersDefaultCellStyle.BackColor), gridRect);
                }
                // The row header of the current row gets a small 3x5 arrow drawn pixel by pixel.
                // It is drawn only when GridSettings is assigned.
                if ((e.ColumnIndex == -1) & (this.CurrentRow != null) & (this.FGridSettings != null))
                {
                    // This compares against the grid's own CurrentRow, not MyCurrentRow.
                    if (e.RowIndex == CurrentRow.Index)
                    {
                        Bitmap img = new Bitmap(3, 5);
                        try
                        {
                            img.SetPixel(0, 0, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(0, 1, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(0, 2, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(0, 3, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(0, 4, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(1, 1, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(1, 2, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(1, 3, this.FGridSettings.CurrentRecordArrowColor);
                            img.SetPixel(2, 2, this.FGridSettings.CurrentRecordArrowColor);
                            // The arrow sits 3 pixels in from the left and is centred vertically.
                            // A 17-pixel row gives (17 - 5) / 2 = 6 pixels down.
                            e.Graphics.DrawImage(img, e.CellBounds.X + 3, e.CellBounds.Y + (e.CellBounds.Height - 5) / 2);
                        }
                        finally
                        {
                            img.Dispose();
                        }
                    }
                }
                // Only column headers get a title and sort marks; the row headers and the corner
                // get none.
                if (e.ColumnIndex >= 0)
                {
                    // IsOrderingField returns 0 when the column can be ordered but is not sorted,
                    // 1 when it is in the sort list, and 2 when it cannot be ordered.
                    int OrderIndex = IsOrderingField(this.Columns[e.ColumnIndex].Name);
                    DrawColumnTitle(e, this.Columns[e.ColumnIndex].Name, OrderIndex);
                    if (OrderIndex != 2)
                    {
                        if (OrderIndex == 0 && this.FGridSettings != null)
                        {
                            // An unsorted, orderable column shows an empty 7x7 square in the arrow
                            // colour, starting 11 pixels left of the right edge. For a 25-pixel
                            // header the square's top is at (25 - 8) / 2 = 8.
                            e.Graphics.DrawRectangle(new System.Drawing.Pen(this.FGridSettings.CurrentRecordArrowColor), e.CellBounds.Right - 11, (e.CellBounds.Height - 8) / 2, 7, 7);
                        }
                        TOrderFields pOrderF;
                        // The names are compared in upper case. The matching entry picks the arrow
                        // direction and, from its position in FOrderFields, the 1-based sort
                        // position drawn beside it. With a list [Name asc, Date desc], the Date
                        // header shows the descending arrow and "2".
                        foreach (TOrderFields pOrderF_loopVariable in this.FOrderFields)
                        {
                            pOrderF = pOrderF_loopVariable;
                            if (this.Columns[e.ColumnIndex].Name.ToUpper().Equals(pOrderF.FieldName.ToUpper()))
                            {
                                if ((pOrderF.OrderWay == TOrderType.desc))
                                {
                                    // The arrow is 7 by 5 pixels with offset 4, so it ends 4
                                    // pixels from the right edge and starts at Right - 11.
                                    DrawUserImage(7, 5, this.cOrderDescImage, e, 4);
                                }
                                else
                                {
                                    DrawUserImage(7, 5, this.cOrderAscImage, e, 4);
                                }
                                DrawOrderIndexText(e, Convert.ToString(FOrderFields.IndexOf(pOrderF) + 1));
                                break;
                            }
                        }
                    }
                }
                // Header cells are marked handled so the grid does not paint over this drawing.
                e.Handled = true;
            }
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Selected cells use SelectionBackColor and ignore SpecialBackColor and the
                // GridSettings row colours.
                if ((e.State & System.Windows.Forms.DataGridViewElementStates.Selected) == System.Windows.Forms.DataGridViewElementStates.Selected)
                {
                    e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.DefaultCellStyle.SelectionBackColor), gridRect);
                }
                else
                {
                    // Order of precedence: a non-transparent SpecialBackColor, then the
                    // sort-column colours, then the even and odd colours. Parity is by row index,
                    // so rows 0 and 2 use the even colour and row 1 the odd one.
                    if (this.SpecialBackColor == Color.Transparent)
                    {
                        if (OrderingColumnDiffColor && IsOrderingField(this.Columns[e.ColumnIndex].Name) == 1)
                        {
                            if (e.RowIndex % 2 == 0)
                                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.EvenRowColorOrder()), gridRect);
                            else
                                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.OddRowrColorOrder()), gridRect);
                        }
                        else
                        {
                            if (e.RowIndex % 2 == 0)
                                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.EvenRowsColor()), gridRect);
                            else
                                e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.OddRowsColor()), gridRect);
                        }
                    }
                    else
                        e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.SpecialBackColor), gridRect);
                }
                // FValue is reused: it first holds the column name, then the measured text width
                // as a string, which Convert.ToInt32 reads back to size the rectangle.
                string FValue = "";
                FValue = this.Columns[e.ColumnIndex].Name;
                string CellText = "";


                // Boolean and binary cells get icons further down instead of text.
                if (this.GetFieldType(e.ColumnIndex) != TFieldTypes.ftBoolean && this.GetFieldType(e.ColumnIndex) != TFieldTypes.ftBlob)
                {

                    // Starts empty. Each text type fills it in below, and UseSpecialCellAlign
                    // replaces it with the whole cell.
                    Rectangle FMeasureRect = new Rectangle();
                    try
                    {
                        // Numbers are right-aligned by placing a rectangle exactly as wide as the
                        // measured text. With a cell at X 100, width 80 and text 30 pixels wide,
                        // the text starts at 180 - 1 - 30 = 149. Text 90 pixels wide is clamped to
                        // start at 102 and to a width of 78.
                        if (this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftNumeric | this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftInteger)
                        {
                            if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != System.DBNull.Value)
                            {
                                if (this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftInteger)
                                    CellText = this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                else
                                    CellText = String.Format("{0:N" + this.GridSettings.DecimalPlaces.ToString() + "}", Convert.ToDecimal(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                                if (!ShowZeros && Convert.ToDecimal(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == 0)
                                    CellText = "";
                                // The width is measured with the same font used to draw the text,
                                // so the right alignment matches what is drawn. A DBNull value
                                // gives empty text and width 0.
                                FValue = System.Convert.ToString(TextRenderer.MeasureText(CellText, this.CurrentRowFont()).Width);
                            }
                            else
                            {
                                CellText = "";
                                FValue = "0";
                            }
                            FMeasureRect.X = e.CellBounds.Right - 1 - Convert.ToInt32(FValue);
                            if (FMeasureRect.X < e.CellBounds.X + 2)
                                FMeasureRect.X = e.CellBounds.X + 2;
                            FMeasureRect.Y = e.CellBounds.Y + 2;
                            FMeasureRect.Width = Convert.ToInt32(FValue);
                            if (FMeasureRect.Width > e.CellBounds.Width - 2)
                                FMeasureRect.Width = e.CellBounds.Width - 2;
                            FMeasureRect.Height = e.CellBounds.Height - 2;

                        }
                        // Strings are left-aligned in the cell, 1 pixel in horizontally and 2
                        // pixels down, and are clipped at the right edge.
                        if (this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftString)
                        {
                            if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != DBNull.Value)
                            {
                                CellText = this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                                FValue = System.Convert.ToString(TextRenderer.MeasureText(CellText, this.CurrentRowFont()).Width);
                            }
                            else
                            {
                                CellText = "";
                                FValue = "0";
                            }

                            FMeasureRect.X = e.CellBounds.X + 1;
                            FMeasureRect.Y = e.CellBounds.Y + 2;
                            FMeasureRect.Width = e.CellBounds.Width - 2;
                            FMeasureRect.Height = e.CellBounds.Height - 2;

                        }
                        if (this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftDate)
                        {
                            if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != System.DBNull.Value)
                            {
                                // Utils.gf.IntToDate turns the stored integer into a DateTime,
                                // which is shown in the current culture's short date format.
                                CellText = Utils.gf.IntToDate(Convert.ToInt32(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)).ToShortDateString();
                                FValue = System.Convert.ToString(TextRenderer.MeasureText(CellText, this.CurrentRowFont()).Width);
                            }
                            else
                            {
                                CellText = "";
                                FValue = "0";
                            }
                            FMeasureRect.X = e.CellBounds.X + 1;
                            FMeasureRect.Y = e.CellBounds.Y + 2;
                            FMeasureRect.Width = e.CellBounds.Width - 2;
                            FMeasureRect.Height = e.CellBounds.Height - 2;
                        }
                        if (this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftTime)
                        {
                            if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != System.DBNull.Value)
                            {
                                // Converted to int, so a HA_ column of any integer type is
                                // accepted.
                                CellText = Utils.gf.IntToTime(Convert.ToInt32(this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), false);
                                FValue = System.Convert.ToString(TextRenderer.MeasureText(CellText, this.CurrentRowFont()).Width);
                            }
                            else
                            {
                                CellText = "";
                                FValue = "0";
                            }
                            FMeasureRect.X = e.CellBounds.X + 1;
                            FMeasureRect.Y = e.CellBounds.Y + 2;
                            FMeasureRect.Width = e.CellBounds.Width - 2;
                            FMeasureRect.Height = e.CellBounds.Height - 2;
                        }
                        if (this.GetFieldType(e.ColumnIndex) == TFieldTypes.ftDateTime)
                        {
                            if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != System.DBNull.Value)
                            {
                                // In the custom format, "/" and ":" are replaced by the current
                                // culture's date and time separators.
                                System.DateTime d = (DateTime)this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                                CellText = d.ToString("dd/MM/yyyy HH:mm:ss");
                                FValue = System.Convert.ToString(TextRenderer.MeasureText(CellText, this.CurrentRowFont()).Width);
                            }
                            else
                            {
                                CellText = "";
                                FValue = "0";
                            }
                            FMeasureRect.X = e.CellBounds.X + 1;
                            FMeasureRect.Y = e.CellBounds.Y + 2;
                            FMeasureRect.Width = e.CellBounds.Width - 2;
                            FMeasureRect.Height = e.CellBounds.Height - 2;
                        }
                        // The default StringFormat aligns near on both axes, so numbers get their
                        // right alignment only from the rectangle's position.
                        StringFormat cellFormat = new StringFormat();
                        if (UseSpecialCellAlign)
                        {
                            // The alignment values are bit flags: the Top row is 0x1, 0x2, 0x4,
                            // Middle is 0x10, 0x20, 0x40, and Bottom is 0x100, 0x200, 0x400. A
                            // mask of 0x444 picks the right column, 0x222 the centre one, and the
                            // size of the value picks the row. For example, MiddleRight (0x40)
                            // gives Far horizontally and Center vertically.
                            int a = (int)SpecialCellAlignment;
                            cellFormat.Alignment = (a & 0x444) != 0 ? StringAlignment.Far : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
                            cellFormat.LineAlignment = a >= 0x100 ? StringAlignment.Far : a >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                            // The whole cell, less 1 pixel on each side and 2 at the top and
                            // bottom, replaces the type's own rectangle, including the one that
                            // right-aligns numbers.
                            FMeasureRect = Rectangle.Inflate(e.CellBounds, -1, -2);
                        }
                        if ((e.State & System.Windows.Forms.DataGridViewElementStates.Selected) == System.Windows.Forms.DataGridViewElementStates.Selected)
                        {
                            e.Graphics.DrawString(CellText, this.CurrentRowFont(), new System.Drawing.SolidBrush(this.DefaultCellStyle.SelectionForeColor), FMeasureRect, cellFormat);
                        }
                        else
                        {
                            // Transparent means no special colour, so the grid text colour
                            // applies.
                            if (this.SpecialTextColor == Color.Transparent)
                                e.Graphics.DrawString(CellText, this.CurrentRowFont(), new System.Drawing.SolidBrush(this.ForeColor()), FMeasureRect, cellFormat);
                            else
                                e.Graphics.DrawString(CellText, this.CurrentRowFont(), new System.Drawing.SolidBrush(this.SpecialTextColor), FMeasureRect, cellFormat);
                        }
                    }
                    finally
                    {
                    }
                }

                if (GetFieldType(e.ColumnIndex) == TFieldTypes.ftBlob)
                {
                    // The icon is drawn 16x16 in the middle of the cell (offset -1).
                    if (DisplayBlobRectangle && this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != System.DBNull.Value)
                    {
                        DrawUserImage(16, 16, this.cBlobImage, e, -1);
                    }
                }

                //Si es el campo de Checkbox
                if (GetFieldType(e.ColumnIndex) == TFieldTypes.ftBoolean)
                {
                    // Only a value whose text is "True" or "1" draws the check icon; false, 0 and
                    // DBNull leave the cell empty apart from its background.
                    if (this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "True" || this.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "1")
                    {
                        DrawUserImage(8, 10, this.cBooleanImage, e, -1);
                    }
                }

                e.Handled = true;
            }
            // The border is drawn on every cell, header or data, in the grid colour.
            e.Graphics.DrawRectangle(new System.Drawing.Pen(this.FGridColor()), gridRect);
            e.Handled = true;
            // The base call raises the CellPainting event. Since Handled is already true, the grid
            // skips its own painting, but subscribers can still draw on top.
            base.OnCellPainting(e);

        }
        /// <summary>
        /// SetHiddenFields
        /// </summary>
        protected void SetHiddenFields()
        {
            // Upper-cases the stored entries in place, so HiddenFields reads back in upper case
            // after Setup, and IsVisibleField can compare upper-cased column names against them.
            int i;
            for (i = 0; i < FHiddenFields.Count; i++)
            {
                FHiddenFields[i] = FHiddenFields[i].ToUpper();
            }
            for (i = 0; i < this.Columns.Count; i++)
            {
                // Columns are only ever hidden here; a column not in the list keeps whatever
                // visibility it had.
                if (HideFieldsSetAsHidden && FHiddenFields.Contains(this.Columns[i].Name.ToUpper()))
                {
                    this.Columns[i].Visible = false;
                }
            }

        }
        /// <summary>
        /// IsOrderingField
        /// </summary>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        protected int IsOrderingField(string FieldName)
        {
            // ordAsc and ordDesc are built because each sort entry holds both a name and a
            // direction; the column counts as sorted if either direction is stored.
            TOrderFields ordAsc, ordDesc;

            try
            {
                // When NoOrderFields is null this throws, and the catch below repeats the sort
                // check without the exclusion test.
                if (FNoOrderFields.ToUpper().Contains(FieldName.ToUpper()))
                {
                    return 2;
                }
                ordAsc.FieldName = FieldName;
                ordAsc.OrderWay = TOrderType.asc;
                ordDesc.FieldName = FieldName;
                ordDesc.OrderWay = TOrderType.desc;
                if (FOrderFields.IndexOf(ordAsc) > -1 | FOrderFields.IndexOf(ordDesc) > -1)
                    return 1;
                else
                    return 0;

            }
            catch
            {
                ordAsc.FieldName = FieldName;
                ordAsc.OrderWay = TOrderType.asc;
                ordDesc.FieldName = FieldName;
                ordDesc.OrderWay = TOrderType.desc;
                if (FOrderFields.IndexOf(ordAsc) > -1 | FOrderFields.IndexOf(ordDesc) > -1)
                    return 1;
                else
                    return 0;

            }
        }
        /// <summary>
        /// BuildOrderString
        /// </summary>
        protected void BuildOrderString()
        {
            // Joins the sort entries whose column still exists into a BindingSource sort
            // expression, e.g. "Name  asc ,Date  desc ", with the field names as they are written
            // (Mono's BindingSource finds the field by exact case). The extra spaces around
            // asc/desc are allowed by the sort syntax.
            string orderStr = "";
            string SortGrid = "";
            // List order is sort priority. Entries whose column no longer exists in the grid are
            // skipped.
            foreach (TOrderFields pOrderF in FOrderFields)
            {
                for (int j = 0; j < this.Columns.Count; j++)
                {
                    if (this.Columns[j].Name.ToUpper() == pOrderF.FieldName.ToUpper())
                    {
                        orderStr = string.Concat(orderStr, orderStr == "" ? "" : ",", pOrderF.FieldName, " ", (pOrderF.OrderWay == TOrderType.asc) ? " asc " : " desc ");
                        break;
                    }
                }
            }
            if (orderStr != "")
                SortGrid = orderStr;
            else
                SortGrid = "";
            // An empty result leaves the previous bSource.Sort in place instead of clearing it.
            if (orderStr != "")
                this.bSource.Sort = orderStr;
        }
        /// <summary>
        /// IsVisibleField
        /// </summary>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        protected bool IsVisibleField(string FieldName)
        {
            // Matches only upper-case entries, which SetHiddenFields produces; the Contains test
            // is case-sensitive.
            if (this.HiddenFields.Count == 0)
                return true;
            if (this.HiddenFields.Contains(FieldName.ToUpper()))
                return false;
            return true;
        }
        /// <summary>
        /// GetOrderField
        /// </summary>
        /// <param name="Column"></param>
        /// <returns></returns>
        private TOrderFields GetOrderField(string Column)
        {
            // Looks the name up with an exact, case-sensitive comparison. When nothing matches, it
            // returns an entry with an empty name and direction none, which callers test for with
            // FieldName == "".
            TOrderFields OrdField;

            for (int i = 0; i < FOrderFields.Count; i++)
            {
                OrdField = (TOrderFields)(FOrderFields[i]);
                if (OrdField.FieldName == Column)
                {
                    return OrdField;
                }
            }
            OrdField.FieldName = "";
            OrdField.OrderWay = TOrderType.none;
            return OrdField;
        }
        /// <summary>
        /// BuildOrderFieldsList
        /// </summary>
        /// <param name="Column"></param>
        protected void BuildOrderFieldsList(DataGridViewColumn Column, TOrderType Order)
        {
            // Uses the modifier keys held at the time of the call, even when called from code.
            // With Ctrl and Shift held, a new column is appended, or an existing entry keeps its
            // place and gets the new direction. Without them, the list is replaced by this single
            // column. For example, from [A asc], Ctrl+Shift on B gives [A asc, B asc], while a
            // plain call on B gives [B asc].
            TOrderFields Ord;
            int i;
            if (IsOrderingField(Column.Name) != 2)
            {
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) == Keys.Shift & (System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    Ord = GetOrderField(Column.Name);
                    if (Ord.FieldName == "")
                    {
                        Ord.FieldName = Column.Name;
                        Ord.OrderWay = Order;
                        this.FOrderFields.Add(Ord);
                    }
                    else
                    {
                        for (i = 0; i < FOrderFields.Count; i++)
                        {
                            Ord = (TOrderFields)(FOrderFields[i]);
                            if (Ord.FieldName == Column.Name)
                            {
                                Ord.OrderWay = Order;
                                FOrderFields[i] = Ord;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Ord = GetOrderField(Column.Name);
                    if (Ord.FieldName == "")
                    {
                        Ord.FieldName = Column.Name;
                        Ord.OrderWay = Order;
                    }
                    else
                    {

                        Ord.OrderWay = Order;
                    }
                    this.FOrderFields.Clear();
                    this.FOrderFields.Add(Ord);
                }
            }
        }
        /// <summary>
        /// Same as above but without a given direction: a new column starts ascending and an
        /// existing entry flips. Clicking the same header twice therefore sorts it ascending, then
        /// descending, keeping any other entries when Ctrl and Shift are held.
        /// </summary>
        protected void BuildOrderFieldsList(DataGridViewColumn Column)
        {
            TOrderFields Ord;
            int i;
            if (IsOrderingField(Column.Name) != 2)
            {
                // Both Shift and Control must be held at once; Shift alone or Control alone
                // replaces the list.
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) == Keys.Shift & (System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    Ord = GetOrderField(Column.Name);
                    if (Ord.FieldName == "")
                    {
                        Ord.FieldName = Column.Name;
                        Ord.OrderWay = TOrderType.asc;
                        this.FOrderFields.Add(Ord);
                    }
                    else
                    {
                        for (i = 0; i < FOrderFields.Count; i++)
                        {
                            Ord = (TOrderFields)(FOrderFields[i]);
                            if (Ord.FieldName == Column.Name)
                            {
                                if (Ord.OrderWay == TOrderType.desc)
                                    Ord.OrderWay = TOrderType.asc;
                                else
                                    Ord.OrderWay = TOrderType.desc;
                                FOrderFields[i] = Ord;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Ord = GetOrderField(Column.Name);
                    if (Ord.FieldName == "")
                    {
                        Ord.FieldName = Column.Name;
                        Ord.OrderWay = TOrderType.asc;
                    }
                    else
                    {
                        if (Ord.OrderWay == TOrderType.desc)
                            Ord.OrderWay = TOrderType.asc;
                        else
                            Ord.OrderWay = TOrderType.desc;

                    }
                    this.FOrderFields.Clear();
                    this.FOrderFields.Add(Ord);
                }
            }
        }
        /// <summary>
        /// DrawOrderIndexText
        /// </summary>
        /// <param name="e"></param>
        /// <param name="Idx"></param>
        protected void DrawOrderIndexText(DataGridViewCellPaintingEventArgs e, string Idx)
        {
            System.Drawing.Font FontoTabla;

            // A 7-point font in the header font family, drawn 20 pixels left of the header's right
            // edge and 1 pixel below its top.
            FontoTabla = new Font(ColumnHeadersDefaultCellStyle.Font.FontFamily, 7);
            e.Graphics.DrawString(Idx, FontoTabla, new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor), e.CellBounds.Right - 20, e.CellBounds.Top + 1);

        }
        /// <summary>
        /// DrawUserImage
        /// </summary>
        /// <param name="bitmapWidth"></param>
        /// <param name="bitmapHeight"></param>
        /// <param name="arImage"></param>
        /// <param name="e"></param>
        /// <param name="Offset"></param>
        protected void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage, DataGridViewCellPaintingEventArgs e, int Offset)
        {
            // arImage is read as [x, y], so each inner row of a pixel table is one image column: a
            // table with 7 rows of 5 is a 7-wide, 5-high image. Entries of -1 are skipped, so
            // those pixels stay transparent in the new Bitmap. Every other entry goes to
            // Color.FromArgb as a packed ARGB value.
            Bitmap bitOrder = new Bitmap(bitmapWidth, bitmapHeight);
            try
            {
                for (int i = 0; i < bitmapWidth; i++)
                    for (int j = 0; j < bitmapHeight; j++)
                        if (arImage[i, j] != -1)
                        {
                            bitOrder.SetPixel(i, j, System.Drawing.Color.FromArgb(arImage[i, j]));
                        }
                if (Offset == -1)
                {
                    // Offset -1 places the image by the cell's middle. A 16x16 image in an 80x17
                    // cell lands at X + 32 and Y + 0 + 1.
                    e.Graphics.DrawImage(bitOrder, (int)Decimal.Truncate(e.CellBounds.X + (e.CellBounds.Width - bitmapHeight) / 2), (int)Decimal.Truncate(e.CellBounds.Y + (e.CellBounds.Height - bitmapHeight) / 2 + 1));
                }
                else
                {
                    // Otherwise the image ends Offset pixels from the right edge: width 7 with
                    // offset 4 starts at Right - 11. It is still centred vertically with a 1-pixel
                    // shift, so Y + 11 in a 25-pixel header.
                    e.Graphics.DrawImage(bitOrder, (int)Decimal.Truncate(e.CellBounds.Right - (Offset + bitmapWidth)), (int)Decimal.Truncate(e.CellBounds.Y + (e.CellBounds.Height - bitmapHeight) / 2 + 1));
                }
            }
            finally
            {
                bitOrder.Dispose();
            }
        }
        /// <summary>
        /// Setup
        /// </summary>
        /// <param name="ds"></param>
        public void Setup(System.Data.DataSet ds, int OrderColumnIndex, TOrderType Order)
        {
            // Only Tables[0] is bound; any other tables in the DataSet are ignored. The steps run
            // in order: columns must exist before hiding and layout, and the sort must be set
            // before row 0 is read as the current record.
            int i;

            // An earlier BindingSource is disposed before the new one is made, so each Setup call
            // rebinds from scratch.
            if (bSource != null)
            {
                bSource.Dispose();
                bSource = null;
            }
            bSource = new System.Windows.Forms.BindingSource();
            bSource.DataSource = ds.Tables[0];
            this.DataSource = bSource;
            this.SetHiddenFields();
            // Runs after SetHiddenFields; it checks IsVisibleField so a stored layout cannot show
            // a hidden field again.
            this.SetColumnsTitle();
            this.SetColumnsIndex();
            // With -1 the existing sort list is kept if it has entries, so a rebind keeps the
            // user's sort. Otherwise the first orderable column that is not in HiddenFields is
            // sorted ascending.
            if (OrderColumnIndex == -1)
            {

                if (FOrderFields.Count > 0)
                    this.BuildOrderString();
                else
                {
                    for (i = 0; i < this.Columns.Count; i++)
                    {
                        // IsVisibleField checks HiddenFields, not Column.Visible, so a column
                        // hidden only by the stored layout can still become the default sort.
                        if (IsOrderingField(Columns[i].Name) != 2 & IsVisibleField(Columns[i].Name))
                        {
                            BuildOrderFieldsList(this.Columns[i]);
                            BuildOrderString();
                            break;
                        }
                    }
                }
            }
            else
            {
                // Any other value is used as an index into Columns, and Order is applied as given
                // rather than toggled.
                this.InitialOrdering(this.Columns[OrderColumnIndex], Order);
            }
            try
            {
                // The column is looked up by IDFieldName. When there is no such column, the grid
                // is empty or the value cannot be converted, CurrentID is -1.
                CurrentID = Convert.ToInt32(this.Rows[0].Cells[IDFieldName].Value);
            }
            catch
            {
                CurrentID = -1;
            }
            try
            {
                // Sorting has already run, so row 0 is the first row in the new order.
                this.MyCurrentRow = this.Rows[0];
            }
            catch
            {
                this.MyCurrentRow = null;
            }
        }

        public void Setup(System.Data.DataSet ds)
        {
            this.Setup(ds, -1, TOrderType.none);
        }
        public void Setup(System.Data.DataSet ds, string IDField)
        {
            // IDFieldName keeps this value for later Setup and OnRowEnter calls.
            IDFieldName = IDField;
            this.Setup(ds);
        }
        /// <summary>
        /// MultilineTitle wraps the column titles (WrapTitle).
        /// </summary>
        public void Setup(System.Data.DataSet ds, string IDField, bool MultilineTitle)
        {
            // Set before Setup so the first header paint already uses the chosen wrapping.
            WrapTitle = MultilineTitle;
            this.Setup(ds, IDField);
        }
        /// <summary>
        /// CheckMode would preset the check column that ShowChecks adds; no grid shows one.
        /// </summary>
        public void Setup(System.Data.DataSet ds, int OrderColumnIndex, TOrderType Order, TRecordCheckMode CheckMode, bool MultilineTitle)
        {
            WrapTitle = MultilineTitle;
            this.Setup(ds, OrderColumnIndex, Order);
        }
        /// <summary>
        /// The same for one table of a data set (a copy of it is bound); a missing (null) table throws.
        /// </summary>
        public void Setup(System.Data.DataTable table, int OrderColumnIndex, TOrderType Order, TRecordCheckMode CheckMode, bool MultilineTitle)
        {
            // The copy is added because a DataTable can belong to only one DataSet, so a table
            // already in a data set could not be added itself. Later edits in the grid go to the
            // copy, not to the source table.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(table.Copy());
            this.Setup(ds, OrderColumnIndex, Order, CheckMode, MultilineTitle);
        }
        public void Locate(string FieldName, object FieldValue)
        {
            try
            {
                // Find returns the index of the first row whose FieldName matches FieldValue. Any
                // exception, such as there being no BindingSource yet, is discarded and the
                // position is left as it was.
                this.bSource.Position = this.bSource.Find(FieldName, FieldValue);
            }
            catch
            {
            }
        }
        public void InitialOrdering(DataGridViewColumn Column, TOrderType Order)
        {
            // Follows the same rules as a header click, including the Ctrl+Shift append, but with
            // a fixed direction.
            BuildOrderFieldsList(Column, Order);
            BuildOrderString();
        }
        /// <summary>
        /// Orders by the column with this name or title.
        /// </summary>
        public void InitialOrdering(string ColumnName, TOrderType Order)
        {
            // The first column whose Name or HeaderText equals the text is used; without a match
            // nothing changes. HeaderText holds the translated name once the header has been
            // painted.
            foreach (DataGridViewColumn Column in this.Columns)
                if (Column.Name == ColumnName || Column.HeaderText == ColumnName)
                {
                    InitialOrdering(Column, Order);
                    return;
                }
        }
        /// <summary>
        /// Applies FColumnProperties to the columns of the same name: width, visibility (a hidden
        /// field stays hidden) and alignment.
        /// </summary>
        public void SetColumnsTitle()
        {
            foreach (Utils.Definitions.TColumnProperties cp in FColumnProperties)
            {
                // A stored name that no longer matches a column is skipped.
                DataGridViewColumn Column = this.Columns[cp.ColumnName];
                if (Column == null) continue;
                Column.Width = cp.ColumnWidth;
                Column.Visible = cp.ColumnVisible && IsVisibleField(Column.Name);
                Column.DefaultCellStyle.Alignment = cp.ColumnAlignment;
            }
        }
        /// <summary>
        /// Puts the columns of FColumnProperties in their stored order.
        /// </summary>
        public void SetColumnsIndex()
        {
            // ArrayList.Sort uses the entries' own comparison. Each DisplayIndex assignment shifts
            // the other columns, so the result depends on the order the assignments are made in,
            // which this sort fixes.
            FColumnProperties.Sort();
            foreach (Utils.Definitions.TColumnProperties cp in FColumnProperties)
            {
                DataGridViewColumn Column = this.Columns[cp.ColumnName];
                // Indexes outside the column range are skipped instead of being assigned.
                if (Column != null && cp.ColumnIndex >= 0 && cp.ColumnIndex < this.Columns.Count)
                    Column.DisplayIndex = cp.ColumnIndex;
            }
        }
        /// <summary>
        /// A right click opens the grid's own menu when the form gave it none: the column
        /// properties (ShowColProp, raises pOnPropChangeClick) and the export (ShowExport).
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The built-in menu appears only for a right click, only when no ContextMenuStrip is
            // assigned, and only when at least one of its two items is enabled.
            if (e.Button != MouseButtons.Right || this.ContextMenuStrip != null || !(ShowColProp || ShowExport))
                return;
            // A new menu is built on each right click, so the ShowColProp and ShowExport settings
            // take effect on the next click.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.ImageList = MenuImageList;
            if (ShowColProp)
                menu.Items.Add(Translate("Column properties"), null, delegate (object sender, EventArgs args)
                {
                    if (pOnPropChangeClick != null) pOnPropChangeClick(this, args);
                });
            if (ShowExport)
                menu.Items.Add(Translate("Export"), null, delegate { Export(); });
            // The location is relative to the grid, so the menu opens at the mouse pointer.
            menu.Show(this, e.Location);
        }
        private string Translate(string Text)
        {
            // Falls back to the untranslated text when no Language component is set.
            return FLanguage != null ? FLanguage.TranslateOneValue(Text) : Text;
        }
        /// <summary>
        /// Writes the visible columns of the shown rows, titles first, to a file the user picks,
        /// one line per row with the values separated by semicolons.
        /// </summary>
        private void Export()
        {
            // The using block disposes the dialog. Cancelling returns without writing anything.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "CSV|*.csv";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                ExportfromCode(dlg.FileName);
            }
        }

        /// <summary>
        /// Writes the same export into the given file, without asking for one.
        /// </summary>
        public void ExportfromCode(string fileName)
        {
            {
                // Values are written as Convert.ToString returns them, with DBNull and null as
                // empty strings and no quoting. Columns follow the Columns collection order, not
                // their DisplayIndex, and rows follow the grid's current sort and filter.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                ArrayList values = new ArrayList();
                foreach (DataGridViewColumn Column in this.Columns)
                    if (Column.Visible) values.Add(Column.HeaderText);
                sb.AppendLine(string.Join(";", values.ToArray()));
                foreach (DataGridViewRow Row in this.Rows)
                {
                    values.Clear();
                    foreach (DataGridViewColumn Column in this.Columns)
                        if (Column.Visible) values.Add(Convert.ToString(Row.Cells[Column.Index].Value));
                    sb.AppendLine(string.Join(";", values.ToArray()));
                }
                // WriteAllText replaces any existing file and writes UTF-8.
                System.IO.File.WriteAllText(fileName, sb.ToString());
            }
        }
        public void SetFilter(string filterString, bool isFiltered)
        {
            // Does nothing before Setup has created the BindingSource.
            if (bSource == null)
                return;
            try
            {
                // isFiltered false ignores filterString and removes any filter.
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
                // A filter expression the BindingSource rejects removes the filter instead, so all
                // rows are shown.
                this.bSource.RemoveFilter();
            }


        }
        #region Código generado por el Diseñador de componentes 
        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container created by InitializeComponent before the base
            // grid disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Created in the constructor, so HiddenFields is never null unless a null is assigned
        /// through the property.
        /// </summary>
        private System.Collections.Specialized.StringCollection FHiddenFields;
        /// <summary>
        /// Component's own Color Settings
        /// </summary>
        private pDBGridSettings FGridSettings;
        /// <summary>
        /// Language component for translate the grid headers
        /// </summary>
        private pLanguage FLanguage;
        /// <summary>
        /// Fields that cannot order
        /// </summary>
        private string FNoOrderFields;
        /// <summary>
        /// Fields currently used for ordering
        /// </summary>
        private ArrayList FOrderFields;
        /// <summary>
        /// A 7x5 pixel table for the descending sort arrow drawn at the header's right; entries of
        /// -1 are left transparent by DrawUserImage.
        /// </summary>
        private int[,] cOrderDescImage = new int[,]
        {
            { -16744256, -1117190, -1, -1, -1 },
            { -16744256, -16744256, -1117190, -1, -1 },
            { -16744256, -16744256, -16744256, -1117190, -1 },
            { -16744256, -16744256, -16744256, -16744256, -1117190 },
            { -16744256, -16744256, -16744256, -1117190, -1 },
            { -16744256, -16744256, -1117190, -1, -1 },
            { -16744256, -1117190, -1, -1, -1 }
        };
        /// <summary>
        /// A 7x5 pixel table in the same layout for the ascending sort arrow.
        /// </summary>
        private int[,] cOrderAscImage = new int[,]
        {
            { -1, -1, -1, -16744256, -1117190 },
            { -1, -1, -16744256, -16744256, -1117190 },
            { -1, -16744256, -16744256, -16744256, -1117190 },
            { -16744256, -16744256, -16744256, -16744256, -1117190 },
            { -1, -16744256, -16744256, -16744256, -1117190 },
            { -1, -1, -16744256, -16744256, -1117190 },
            { -1, -1, -1, -16744256, -1117190 }
        };
        /// <summary>
        /// A 6x6 pixel table in the same [x, y] layout as the other images.
        /// </summary>
        private int[,] cUncheckedImage = new int[,]
        {
            { -16744256, -16744256, -16744256, -16744256, -16744256, -1 },
            { -16744256, -1, -1, -1, -16744256, -1117190 },
            { -16744256, -1, -1, -1, -16744256, -1117190 },
            { -16744256, -1, -1, -1, -16744256, -1117190 },
            { -16744256, -16744256, -16744256, -16744256, -16744256, -1117190 },
            { -1, -1117190, -1117190, -1117190, -1117190, -1117190 }
        };
        /// <summary>
        /// An 8x10 pixel table drawn by DrawUserImage, placed by the cell's middle, in boolean
        /// cells whose value reads "True" or "1".
        /// </summary>
        private int[,] cBooleanImage = new int[,]
        {
            { -7825224, -7825224, -7891017, -8351567, -8351825, -8746581, -8878167, -9470046, -10061925, -9732965 },
            { -7825224, -1, -1, -1, -1, -1, -1, -1, -1, -5261111 },
            { -8154188, -1, -1, -1, -3482637, -13539402, -11831888, -7368557, -7960954, -7433834 },
            { -8548688, -1, -65794, -65794, -722947, -13077837, -16759125, -13736522, -3154703, -8816262 },
            { -8943444, -1, -394243, -459779, -262658, -3815993, -12882247, -16563031, -16432216, -13346406 },
            { -9403737, -9403737, -9403737, -591108, -328194, -9136450, -14588485, -16692046, -12946746, -9407622 },
            { -3156510, -8483151, -7036483, -854279, -9328670, -16096829, -16491328, -12816720, -8355455, -8354935 },
            { -1, -2301718, -4208681, -12743461, -16749871, -16553523, -8674863, -8088917, -9995881, -9732965 }
        };
        /// <summary>
        /// A 16x16 pixel table drawn in binary cells that hold a value while DisplayBlobRectangle
        /// is set.
        /// </summary>
        private int[,] cBlobImage = new int[,]
        {
            { 0, -16764007, 385875968, 134217728, 16777216, 16777216, 16777216, 16777216, 16777216, 16777216, 16777216, 16777216, -16764007, 385875968, 134217728, 0 },
            { -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, 872415232, 150994944 },
            { 385875968, -16764007, -1778384896, 2046820352, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, -16764007, -1778384896, 1660944384, 385875968 },
            { 150994944, -16764007, 2046820352, 1157627904, 654311424, 654311424, 654311424, 654311424, 654311424, 654311424, 654311424, 654311424, -16764007, 2046820352, 1006632960, 150994944 },
            { 16777216, -16764007, 1778384896, 654311424, -3368192, -2906112, -3104000, -3433728, -3894272, -4881920, 536870912, 167772160, -16764007, 1778384896, 654311424, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, -2840320, -5632, -7424, -207616, -1194752, -4486400, 1929379840, 536870912, -16764007, 1778384896, 637534208, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, -2972928, -9216, -10240, -668416, -1655808, -4749824, -1879048192, 687865856, -16764007, 1778384896, 637534208, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, -3302144, -865536, -1062912, -1721600, -2380288, -5144832, -1845493760, 687865856, -16764007, 1778384896, 637534208, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, -3697152, -1853696, -1985280, -2577920, -3170816, -5474048, -1845493760, 687865856, -16764007, 1778384896, 637534208, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, -4355584, -4223744, -4486656, -4881920, -5342464, -6131968, -1879048192, 687865856, -16764007, 1778384896, 637534208, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, 536870912, 1929379840, -1879048192, -1845493760, -1845493760, -1879048192, 1929379840, 536870912, -16764007, 1778384896, 637534208, 16777216 },
            { 16777216, -16764007, 1778384896, 654311424, 167772160, 536870912, 671088640, 687865856, 687865856, 671088640, 536870912, 167772160, -16764007, 1778384896, 654311424, 16777216 },
            { -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, -16764007, 1006632960, 150994944 },
            { 385875968, -16764007, -1778384896, 2046820352, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, 1778384896, -16764007, -1778384896, 1660944384, 385875968 },
            { 150994944, 872415232, 1660944384, 1006632960, 654311424, 637534208, 637534208, 637534208, 637534208, 637534208, 637534208, 654311424, 1006632960, 1660944384, 872415232, 150994944 },
            { 0, 134217728, 385875968, 134217728, 16777216, 16777216, 16777216, 16777216, 16777216, 16777216, 16777216, 16777216, 134217728, 385875968, 134217728, 0 }
        };
        /// <summary>
        /// Initialize Designer generated code
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
