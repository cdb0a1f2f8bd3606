/*
 * Owner-drawn combo box that shows each bound row as several side-by-side columns, named in
 * columnNames, in its drop-down list. Binding a data source resets the per-column width array, and
 * setting ValueMember picks the column drawn in bold. OnMeasureItem widens each column to fit the
 * item being measured and reports the summed width, and OnDropDown sizes the list from the same
 * widths. OnDrawItem lays the columns out left to right with gray separators, and names starting
 * with [photo], [color] or [double] switch a column to image, colour swatch or fixed-decimal
 * rendering. FillMultiColumnCombo binds a copy of a data set's first table, optionally with extra
 * rows on top.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Design;
using System.Data;

namespace pComponents
{
    [ToolboxBitmap(typeof(pComboBox), "Icons.pComboBox.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class pMultiColumnCombo : ComboBox
    {
        /// <summary>
        /// Padding in pixels added to each column both when summing the drop-down width and when
        /// laying out each column in OnDrawItem.
        /// </summary>
        private const int _columnSpacing = 5;
        private System.Drawing.Font StrikeoutBoldFont;
        private System.Drawing.Font StrikeoutFont;
        private System.Drawing.Font BoldFont;
        private System.Drawing.Font RegularFont;
        private System.Drawing.SolidBrush blackBrush;
        private System.Drawing.SolidBrush whiteBrush;
        private StringCollection _columnNames;
        /// <summary>
        /// Per-column widths in pixels, indexed like columnNames; replaced with zeros whenever the
        /// data source changes and only grown afterwards by OnMeasureItem.
        /// </summary>
        public float[] columnWidths = new float[0];
        /// <summary>
        /// Index into columnNames of the column drawn in bold; set by CompeleteAmountColumn and
        /// kept at its previous value (0 at first) when ValueMember matches no column name.
        /// </summary>
        int amountColumn = 0;

        public pMultiColumnCombo()
            : base()
        {
            InitializeComponent();

            _columnNames = new StringCollection();

            // Goes through the DrawMode override below, which accepts only OwnerDrawVariable; this
            // mode makes the control raise MeasureItem and DrawItem for each item.
            this.DrawMode = DrawMode.OwnerDrawVariable;
            // All four fonts use size 9 and the font name from pCommon.cv; the strikeout pair
            // marks rows whose deleted column is true, the bold pair the amount column.
            RegularFont = new System.Drawing.Font(pCommon.cv.FontName, 9, FontStyle.Regular);
            StrikeoutFont = new System.Drawing.Font(pCommon.cv.FontName, 9, FontStyle.Strikeout);
            BoldFont = new System.Drawing.Font(pCommon.cv.FontName, 9, FontStyle.Bold);
            StrikeoutBoldFont = new System.Drawing.Font(pCommon.cv.FontName, 9, FontStyle.Bold | FontStyle.Strikeout);
            // The brush takes ForeColor as it is at construction, and unselected item text is
            // drawn with it.
            blackBrush = new SolidBrush(this.ForeColor);
            whiteBrush = new SolidBrush(Color.White);
        }

        /// <summary>
        /// An array of strings containing the names of one or more columns of data to display in the drop-down panel
        /// </summary>
        [Description("Sets the Hidden fields")]
        [Category("_Special")]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        public StringCollection columnNames
        {
            get
            {
                return _columnNames;
            }
            set
            {
                _columnNames = value;
            }
        }


        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Multi-column combo boxes draw their items themselves, so DrawMode can only be set to OwnerDrawVariable
        /// </summary>
        public new DrawMode DrawMode
        {
            get
            {
                return base.DrawMode;
            }
            set
            {
                // The hiding applies only when the control is reached through this type; code
                // holding a plain ComboBox reference sets base.DrawMode without this check.
                if (value != DrawMode.OwnerDrawVariable)
                {
                    throw (new NotSupportedException("Multicolumn ComboBoxes must be OwnerDrawVariable"));
                }
                else
                {
                    base.DrawMode = value;
                }
            }
        }

        /// <summary>
        /// Multi-column combo boxes cannot be set to the Simple DropDownStyle
        /// </summary>
        public new ComboBoxStyle DropDownStyle
        {
            get
            {
                return base.DropDownStyle;
            }
            set
            {
                // DropDown and DropDownList both pass; only Simple throws.
                if (value == ComboBoxStyle.Simple)
                {
                    throw (new NotSupportedException("Multicolumn ComboBoxes must be DropDownList"));
                }
                else
                {
                    base.DropDownStyle = value;
                }
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // Raised when DataSource is assigned, including to null; the widths restart at zero so
            // they are measured again against the new rows.
            CompleteColumnWidths();
        }

        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            // ValueMember is looked up in columnNames, so columnNames must already be filled when
            // ValueMember is set for the bold column to follow it.
            CompeleteAmountColumn();
        }

        /// <summary>
        /// Updates the DropDownWidth to reflect the combined widths of each of the columns
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // Recomputed each time the list opens, so it reflects widths grown by OnMeasureItem
            // since the last drop-down.
            this.DropDownWidth = (int)CalculateDropDownWidth();
        }

        /// <summary>
        /// Ensure there are enough items in columnWidths array
        /// </summary>
        private void CompleteColumnWidths()
        {
            try
            {
                // One width slot per property of the bound items, such as the columns of a
                // DataTable; if there is no data manager or the call throws, the array is left as
                // it was.
                PropertyDescriptorCollection props = this.DataManager.GetItemProperties();
                columnWidths = new float[props.Count];
            }
            catch { }
        }

        private void CompeleteAmountColumn()
        {
            int count = 0;
            // Case-insensitive comparison under the current UI culture; for example columnNames
            // {"Codigo", "Name"} with ValueMember "codigo" sets amountColumn to 0, and only the
            // first match counts.
            foreach (string item in columnNames)
            {
                if (string.Compare(item, this.ValueMember, true, System.Globalization.CultureInfo.CurrentUICulture) == 0)
                {
                    amountColumn = count;
                    break;
                }
                count++;
            }

        }

        /// <summary>
        /// Calculates the combined widths of each of the columns using the padding between columns and the width of a vertical scroll bar.
        /// </summary>
        /// <returns></returns>
        private float CalculateDropDownWidth()
        {
            float _dropDownWidth = 0f;

            // Declaring the loop variable as int converts each float width explicitly and drops
            // fractions: widths {100.6, 50.2} give (100 + 5) + (50 + 5) = 160, plus the vertical
            // scroll bar width.
            foreach (int columnWidth in columnWidths)
            {
                _dropDownWidth += columnWidth + _columnSpacing;
            }

            return _dropDownWidth + SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>
        /// MeasureItem is called when the combo box is initialized and is used to calculate the widths of each of the columns
        /// </summary>
        /// <param name="e">MeasureItemEventArgs</param>
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // In the designer no data is measured and the base result stands.
            if (this.DesignMode) return;
            try
            {
                // Each call sees one item (e.Index) and raises every column width to at least that
                // item's need, so once all items are measured each width is the maximum over them.
                for (int columnIndex = 0; columnIndex < columnNames.Count; columnIndex++)
                {
                    // Column names are used whole, prefix included, as the property name passed to
                    // FilterItemOnProperty.
                    if (columnNames[columnIndex].ToString().StartsWith("[photo]"))
                    {
                        float imageWidth = 0;
                        // A null or DBNull photo counts as width 0, so the column still gets its
                        // 10-pixel margin.
                        if (this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]) != null && this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]) != DBNull.Value)
                            imageWidth = GetImageFromByteArray((byte[])this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex])).Width;
                        columnWidths[columnIndex] = Math.Max(columnWidths[columnIndex], imageWidth + 10);
                        continue;
                    }
                    else if (columnNames[columnIndex].ToString().StartsWith("[color]"))
                    {
                        // Colour swatch columns are fixed at 40 pixels whatever the content.
                        columnWidths[columnIndex] = 40;
                        continue;
                    }
                    else
                    {
                      string itemText = Convert.ToString(this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]));

                    // Measured with the control's Font rather than the 9-point drawing fonts, plus
                    // 40 pixels of margin: text 62.5 wide makes the column at least 102.5.
                    SizeF itemSize = e.Graphics.MeasureString(itemText, this.Font);
                    columnWidths[columnIndex] = Math.Max(columnWidths[columnIndex], itemSize.Width + 40);
                }
                }
                float _dropDownWidth = CalculateDropDownWidth();
                // Any exception above is swallowed, leaving ItemWidth as the base set it.
                e.ItemWidth = (int)_dropDownWidth;
            }
            catch
            {
            }
        }

        public Image GetImageFromByteArray(byte[] byteArrayIn)
        {
            // The stream stays open here because GDI+ needs the source stream for as long as the
            // returned image is used.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }
        /// <summary>
        /// OnDrawItem is the overriden method that does the drawing for each of the items.
        /// </summary>
        /// <param name="e">DrawItemEventArgs</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            if (this.DesignMode) return;

            System.Drawing.Font selectedFont = RegularFont;
            System.Drawing.Font selectedBoldFont = BoldFont;

            // Rows from a table with a deleted column are drawn struck through when that column is
            // true; any failure here, such as a value that is not boolean, keeps the regular
            // fonts.
            DataRowView drv = null;
            try
            {
                drv = Items[e.Index] as DataRowView;
                if ((drv != null))
                {
                    if (drv.DataView.Table.Columns.Contains("deleted"))
                    {
                        if (Convert.ToBoolean(drv["deleted"]))
                        {
                            selectedFont = StrikeoutFont;
                            selectedBoldFont = StrikeoutBoldFont;
                        }
                    }
                }
            }
            catch
            {
            }

            try
            {
                // Paints the normal or highlighted background for the item's state before any
                // text.
                e.DrawBackground();
                Rectangle bounds = e.Bounds;

                int left = 0;
                using (Pen pnGray = new Pen(SystemColors.GrayText))
                {
                System.Drawing.SolidBrush fontBrush = blackBrush;
                // Selected items use white text on the highlight; others use the brush captured
                // from ForeColor.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    fontBrush = whiteBrush;

                if (columnNames.Count == 0)  //Эта строка нужна для статуса ДМС, где колонки в комбобоксе задано не было
                {
                    // The item's own string form is drawn across the whole item rectangle.
                    e.Graphics.DrawString(Convert.ToString(Items[e.Index]), selectedFont, fontBrush, bounds);
                }
                else
                {
                    for (int columnIndex = 0; columnIndex < columnNames.Count; columnIndex++)
                    {
                        // Columns are laid out from x = 0, each inset and widened by the spacing:
                        // widths {60, 100} put column 0 at x 5, width 65, right edge 70, and
                        // column 1 at x 75, width 105, right edge 180.
                        bounds.X = left + _columnSpacing;
                        bounds.Width = (int)columnWidths[columnIndex] + _columnSpacing;
                        left = bounds.Right;
                        if (columnNames[columnIndex].ToString().StartsWith("[photo]"))
                        {
                            if (this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]) != null && this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]) != DBNull.Value)
                            {
                                // Images are drawn at natural size from the column's top-left
                                // corner; the decoded image is disposed after drawing, so it is
                                // decoded again on every repaint.
                                using (Image image = GetImageFromByteArray((byte[])this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex])))
                                e.Graphics.DrawImageUnscaled(image, bounds);
                            }
                        }
                        else
                        {
                            if (columnNames[columnIndex].ToString().StartsWith("[color]"))
                            {
                                if (this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]) != null && this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]) != DBNull.Value)
                                {
                                    // The value is read as a 32-bit ARGB integer and fills the
                                    // whole column rectangle.
                                    Color color = Color.FromArgb(Convert.ToInt32((this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]))));
                                    SolidBrush cliBrush = new SolidBrush(color);
                                    e.Graphics.FillRectangle(cliBrush, bounds);
                                }
                            }
                            else
                            {
                                string textDraw = "";

                               
                                // A [double] column goes through MakeDouble only when its value
                                // parses as a number; other values and columns use the plain
                                // string form.
                                if (Double.TryParse(this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]).ToString(), out double dblTmp) && columnNames[columnIndex].ToString().StartsWith("[double]"))
                                    textDraw = MakeDouble(this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]));
                                else
                                textDraw = Convert.ToString(this.FilterItemOnProperty(Items[e.Index], columnNames[columnIndex]));

                                // The column matched to ValueMember is drawn bold, and struck
                                // through as well for deleted rows.
                                if (columnIndex == amountColumn)
                                    e.Graphics.DrawString(textDraw, selectedBoldFont, fontBrush, bounds);
                                else
                                    e.Graphics.DrawString(textDraw, selectedFont, fontBrush, bounds);
                            }
                        }
                        // A gray separator follows every column but the last.
                        if (columnIndex < columnNames.Count - 1)
                        {
                            e.Graphics.DrawLine(pnGray, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
                        }
                    }
                }
                }


                // DrawFocusRectangle draws only when the item state asks for a focus rectangle.
                e.DrawFocusRectangle();
            }
            catch { }
        }

        /// <summary>
        /// DBNull becomes its own string form, and double.MinValue or a value that cannot be
        /// converted becomes an empty string. Other numbers are formatted with
        /// pCommon.cv.DecimalPlaces digits, so with 2 places 3.14159 gives "3.14".
        /// </summary>
        public static string MakeDouble(object value)
        {
            if (value == DBNull.Value)
                return value.ToString();

            try
            {
                if (Convert.ToDouble(value) != double.MinValue)
                    return string.Format("{0:F" + pCommon.cv.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                return "";
            }
            catch
            {
                return "";
            }

        }


        /// <summary>
        /// Unboxes SelectedValue as int, returning -1 when there is no selection or the value is
        /// not a boxed int, for example DBNull or a long.
        /// </summary>
        public int khxSelectedValue()
        {
            try
            {
                return (int)this.SelectedValue;
            }
            catch
            {
                return -1;
            }

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// By default, multi-column ComboBoxes will ignore the mouse wheel. This may be confusing if they are used in a DataGrid since the combo may lose focus, but the user wants the grid to scroll
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseWheel(MouseEventArgs e) { }
        /// <summary>
        /// Releases the components container created in InitializeComponent, then the base
        /// control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


    
        /// <summary>The object table and code columns of a cash or bank combo.</summary>
        public const string cObjectTable = "ObjectTable", cColumnCodigo = "Codigo";

        /// <summary>
        /// Binds a copy of the data set's first table, with an empty row and an "all" row (key -1)
        /// on top when asked for; nothing is chosen afterwards.
        /// </summary>
        public void FillMultiColumnCombo(string IDField, string NAMEField, System.Data.DataSet dsMain, bool AddALLItem, bool AddEmptyRecord)
        {
            // DataSource must be cleared before Items.Clear, because a bound combo box does not
            // allow its item collection to be changed.
            DataSource = null;
            Items.Clear();
            // A null data set leaves the combo empty and unbound.
            if (dsMain == null) return;
            // Rows are inserted into a copy so the caller's data set stays unchanged; only its
            // first table is used.
            System.Data.DataSet copyDS = dsMain.Copy();
            // The empty row goes in first and the all row is then inserted above it, so with both
            // flags the order is: all row, empty row, data rows.
            if (AddEmptyRecord)
            {
                System.Data.DataRow newRow = copyDS.Tables[0].NewRow();
                newRow[NAMEField] = System.DBNull.Value;
                // The ID and name columns must accept DBNull for this row to be inserted.
                newRow[IDField] = System.DBNull.Value;
                copyDS.Tables[0].Rows.InsertAt(newRow, 0);
            }
            if (AddALLItem)
            {
                System.Data.DataRow newRow = copyDS.Tables[0].NewRow();
                // The label passes through the language translator, and the ID column must accept
                // -1.
                newRow[NAMEField] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Összes");
                newRow[IDField] = -1;
                copyDS.Tables[0].Rows.InsertAt(newRow, 0);
            }
            // DataSource comes before DisplayMember and ValueMember: binding resets the column
            // widths, and setting ValueMember then picks the bold column from the current
            // columnNames.
            DataSource = copyDS.Tables[0];
            DisplayMember = NAMEField;
            ValueMember = IDField;
            // Binding selects the first row, and this line clears that selection so nothing is
            // chosen.
            SelectedIndex = -1;
        }
    }
}
