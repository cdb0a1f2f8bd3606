/*
 * Shows each item of a bound combo box as several side-by-side columns by drawing the list itself.
 * The columnNames collection picks which item properties become columns, and a name prefix picks
 * how each column is drawn: "__image_" values are byte arrays decoded to images, "__color_" values
 * are ARGB integers shown as filled swatches, "_F_" values that parse as numbers are formatted by
 * MakeDouble, and the rest are drawn as text. OnMeasureItem widens columnWidths as items are
 * measured, OnDrawItem lays the columns out from those widths, and OnDropDown sizes the list from
 * their sum. The column whose name matches ValueMember is drawn bold.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
namespace pComponents
{
    [System.Drawing.ToolboxBitmap(typeof(pComboBox), "Icons.pComboBox.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class pMultiColumnCombo : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Gap in pixels added per column when widths are summed and when columns are placed in
        /// OnDrawItem.
        /// </summary>
        private const int columnPadding = 5;
        /// <summary>
        /// Measured width of each column, indexed by position in columnNames. OnMeasureItem only
        /// grows these entries, except color columns, which are set to 40. InitializeColumns
        /// replaces the array with one sized to the bound data's property count, which resets every
        /// width to zero.
        /// </summary>
        public float[] columnWidths = new float[] { };
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Standard dispose pattern: the components container is released only on an explicit
        /// Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }



        private StringCollection FcolumnNames;

        /// <summary>
        /// Lists the names of the item properties to show, in display order. An empty collection
        /// makes OnDrawItem draw each item's plain string instead. The setter stores the reference
        /// as given, so a null value makes measuring and drawing throw, and their catch blocks
        /// swallow the error.
        /// </summary>
        [Description("Sets the Hidden fields"),
        Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            "System.Drawing.Design.UITypeEditor, System.Drawing"), Category("_Special")]
        public StringCollection columnNames
        {
            get
            {
                return FcolumnNames;
            }
            set
            {
                FcolumnNames = value;
            }
        }

        /// <summary>
        /// Starts with an empty column list, so items draw as plain strings until names are added.
        /// Variable owner drawing makes OnMeasureItem and OnDrawItem run for each item.
        /// </summary>
        public pMultiColumnCombo()
        {
            InitializeComponent();
            FcolumnNames = new StringCollection();
            // Need owner drawn to make it multicolumn
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// Hides the base property so that any mode other than OwnerDrawVariable throws. Code that
        /// holds the control as a plain ComboBox still reaches the base setter, because new does
        /// not override.
        /// </summary>
        public new DrawMode DrawMode
        {
            get { return base.DrawMode; }
            set
            {
                if (value != System.Windows.Forms.DrawMode.OwnerDrawVariable)
                {
                    throw new NotSupportedException("Needs to be DrawMode.OwnerDrawVariable");
                }
                else
                {
                    base.DrawMode = value;
                }
            }
        }

        /// <summary>
        /// Only DropDown and DropDownList are accepted, and Simple throws. As with DrawMode, a
        /// ComboBox reference bypasses this check.
        /// </summary>
        public new ComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
            set
            {
                //  Must be DropDown or DropDownList
                if (value == System.Windows.Forms.ComboBoxStyle.Simple)
                {
                    throw new NotSupportedException("ComboBoxStyle.Simple not supported");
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
            // Whenever the data source changes, update the columns that are available for 
            // display in the combo box
            this.InitializeColumns();
        }
        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            // When the value member changes, check to see if it's currently displayed in one
            // of the displayed columns. If so, need to emphasize it by making it bold
            this.InitializeValueMemberColumn();
        }
        /// <summary>
        /// The width comes from columnWidths as OnMeasureItem has filled it, so items not yet
        /// measured don't count.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // Make the drop down list wide enough to show all columns. Otherwise, you have
            // to do this awkward zoom thing
            this.DropDownWidth = (int)CalculateTotalWidth();
        }

        /// <summary>
        /// If DataManager is null or its call throws, the exception is swallowed and the old widths
        /// stay.
        /// </summary>
        private void InitializeColumns()
        {
            try
            {
                PropertyDescriptorCollection pdc = this.DataManager.GetItemProperties();
                this.columnWidths = new float[pdc.Count];
            }
            catch { }
        }
        /// <summary>
        /// Finds the position in columnNames that matches ValueMember, ignoring case under the
        /// current UI culture. If no name matches, valueMemberColumnIndex keeps its previous value,
        /// which starts at 0, so by default the first column is bold.
        /// </summary>
        private void InitializeValueMemberColumn()
        {
            int counter = 0;
            foreach (string columnName in columnNames)
            {
                if (String.Compare(columnName, ValueMember, true, System.Globalization.CultureInfo.CurrentUICulture) == 0)
                {
                    valueMemberColumnIndex = counter;
                    break;
                }
                counter++;
            }
        }
        /// <summary>
        /// Sums each width truncated to whole pixels plus columnPadding, then adds the system
        /// scroll bar width. Example: widths 60.7 and 40 give 60+5 + 40+5 = 110, plus the scroll
        /// bar width.
        /// </summary>
        private float CalculateTotalWidth()
        {
            float w = 0;
            int cw;
            foreach (float columnWidth in columnWidths)
            {
                cw = (int)columnWidth;
                // Give the column some space for left/right padding
                w += cw + columnPadding;
            }
            return w + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>
        /// Index into columnNames of the column that OnDrawItem draws bold;
        /// InitializeValueMemberColumn sets it.
        /// </summary>
        private int valueMemberColumnIndex;

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            // Need to calculate how wide the column needs to be for the new item
            if (DesignMode) return;
            // Any exception, for example an index past the end of columnWidths or an unreadable
            // image, is swallowed, and the item keeps the width it already had.
            try
            {
                // Each width only grows: it becomes the larger of its current value and this
                // item's need. Once every item is measured, each column fits its widest value.
                for (int i = 0; i < columnNames.Count; i++)
                {
                    if (columnNames[i].ToString().StartsWith("__image_"))
                    {

                        float w = 0;
                        // A null or DBNull image leaves the need at 0, so the column is still at
                        // least 10 wide.
                        if (FilterItemOnProperty(this.Items[e.Index], columnNames[i]) != null && FilterItemOnProperty(this.Items[e.Index], columnNames[i]) != DBNull.Value)
                        {
                            // The image is decoded only to read its width and is not disposed
                            // here.
                            w = GetImageFromByteArray((byte[])FilterItemOnProperty(this.Items[e.Index], columnNames[i])).Width;
                        }
                        // Update the column width as this item has a wider one
                        this.columnWidths[i] = Math.Max(columnWidths[i], w + 10);
                    }
                    else if (columnNames[i].ToString().StartsWith("__color_"))
                    {
                        // Color swatches get a fixed width instead of a measured one.
                        this.columnWidths[i] = 40;

                    }
                    else
                    {
                        // Get the column value
                        string strItemValue = Convert.ToString(FilterItemOnProperty(this.Items[e.Index], columnNames[i]));
                        // Get the width of that column value
                        SizeF size = e.Graphics.MeasureString(strItemValue, this.Font);
                        // Example: a value measuring 62.3 pixels asks for 102.3, and the column
                        // takes that only if it is currently narrower.
                        this.columnWidths[i] = Math.Max(columnWidths[i], size.Width + 40);
                    }


                }
                // Get the total width of the drop down
                float tw = CalculateTotalWidth();
                // The item width is the sum over all columns, so each item reports the full row
                // width.
                e.ItemWidth = (int)tw;
            }
            catch
            {
            }
        }
        /// <summary>
        /// The stream is left open, because Image.FromStream needs it for as long as the image is
        /// used.
        /// </summary>
        public Image GetImageFromByteArray(Byte[] byteArrayIn)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }
        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (DesignMode) return;

            // Any error while drawing an item, such as a null column value, is swallowed, and the
            // item stays partly drawn.
            try
            {
                e.DrawBackground();
                Rectangle r = e.Bounds;
                int totalWidth = 0;
                using (Pen p = new Pen(SystemColors.GrayText))
                {
                    SolidBrush sb = null;
                    // Selected rows get white text against the highlight background that
                    // DrawBackground paints; other rows get black.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        sb = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                    }
                    else
                    {
                        sb = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                    }

                    if (columnNames.Count == 0)
                    {
                        e.Graphics.DrawString(Convert.ToString(Items[e.Index]), this.Font, sb, r);
                    }
                    else
                    {
                        // Columns are placed left to right from x = 0. Each starts columnPadding
                        // after the previous right edge and is its measured width plus
                        // columnPadding wide. Example: widths 100 and 50 place column 0 from 5 to
                        // 110 and column 1 from 115 to 170.
                        for (int i = 0; i < columnNames.Count; i++)
                        {
                            // Space padding
                            r.X = totalWidth + columnPadding;
                            r.Width = (int)this.columnWidths[i] + columnPadding;
                            totalWidth = r.Right;

                            if (columnNames[i].ToString().StartsWith("__image_"))
                            {
                                if (FilterItemOnProperty(this.Items[e.Index], columnNames[i]) != null &&
                                    FilterItemOnProperty(this.Items[e.Index], columnNames[i]) != DBNull.Value)
                                {
                                    // The decoded image is drawn at its natural size at the
                                    // column's top-left corner and disposed afterwards.
                                    using (Image im = (Image)GetImageFromByteArray((byte[])FilterItemOnProperty(this.Items[e.Index], columnNames[i])))
                                    e.Graphics.DrawImageUnscaled(im, r);
                                }
                            }
                            else if (columnNames[i].ToString().StartsWith("__color_"))
                            {
                                if (FilterItemOnProperty(this.Items[e.Index], columnNames[i]) != null &&
                                    FilterItemOnProperty(this.Items[e.Index], columnNames[i]) != DBNull.Value)
                                {
                                    // The stored integer is read as 32-bit ARGB, so its high byte
                                    // is alpha, and a value with alpha 0 fills nothing visible.
                                    System.Drawing.Color c = System.Drawing.Color.FromArgb(Convert.ToInt32(FilterItemOnProperty(Items[e.Index], columnNames[i])));
                                    SolidBrush dd = new SolidBrush(c);
                                    e.Graphics.FillRectangle(dd, r);
                                }
                            }
                            else
                            {
                                string ddd = "";
                                double d;
                                // Number formatting applies only to "_F_" columns whose value text
                                // parses as a double. Other values, and non-numeric text, are
                                // drawn as their plain string.
                                if (double.TryParse(FilterItemOnProperty(this.Items[e.Index], columnNames[i]).ToString(), out d) && columnNames[i].ToString().StartsWith("_F_"))
                                    ddd = MakeDouble(FilterItemOnProperty(this.Items[e.Index], columnNames[i]));
                                else ddd = Convert.ToString(FilterItemOnProperty(this.Items[e.Index], columnNames[i]));


                                if (i == valueMemberColumnIndex)
                                {
                                    // If this column is the one displayed in the top of the combo box, then bold it in the
                                    // drop down
                                    using (Font f = new Font(Font, FontStyle.Bold))
                                    {
                                        e.Graphics.DrawString(ddd, f, sb, r);
                                    }
                                }
                                else
                                {
                                    e.Graphics.DrawString((ddd), this.Font, sb, r);
                                }

                            }
                            if (i < columnNames.Count - 1)
                            {
                                // Single pixel column dividers
                                e.Graphics.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Formats a value with group separators and the decimal places from
        /// pCommon.DecimalSettings under the current culture. double.MinValue and values that can't
        /// be converted give an empty string, and DBNull gives its own string, which is empty.
        /// Example: with 2 places, 1234.5 becomes "1,234.50" in an English culture.
        /// </summary>
        public static string MakeDouble(object value)
        {
            if (value == DBNull.Value) return value.ToString();
            try
            {
                if (Convert.ToDouble(value) != double.MinValue)
                {
                    return String.Format("{0:N" + pCommon.DecimalSettings.DecimalPlaces.ToString() + "}", Convert.ToDecimal(value));
                }
                else return "";
            }
            catch { return ""; }
        }


        /// <summary>
        /// Returns SelectedValue unboxed as an int. It returns -1 when nothing is selected or the
        /// value is boxed as another type, such as long or string, because the unboxing cast then
        /// throws.
        /// </summary>
        public int khxSelectedValue()
        {
            try
            {
                return (int)(this.SelectedValue);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Empty override that does not call the base method, so this control never raises its
        /// MouseWheel event.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
        }
    }
}
