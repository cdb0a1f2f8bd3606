/*
 * A DataGridView that binds the first table of a DataSet through its own BindingSource, hides
 * named columns, and paints header cells with a vertical gradient and translated, optionally
 * wrapped titles. Setup creates the binding, hides columns, and seeds CurrentID and MyCurrentRow
 * from the first row; OnRowEnter keeps those two fields in step as the current row changes. For
 * every data cell, painting raises pBeforeCellPainting first and then picks colors: read-only
 * colors first, then the special colors when they are not Transparent, otherwise the normal ones.
 * SetFilter and Locate act on the binding and the rows that Setup produced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Specialized;
using pConfig;
using pInterfaces;
using pCommon;

namespace pComponents {

  [ToolboxItem(true)]
  [ToolboxBitmap(typeof(pDBGridViewSimple), "Icons.pDBGridView.bmp")]
  public class pDBGridViewSimple : DataGridView {

    /// <summary>
    /// Names of columns to hide. SetHiddenFields upper-cases the entries in place, and every lookup
    /// compares upper-cased names.
    /// </summary>
    private StringCollection FHiddenFields;
    private pLanguage FLanguage;
    private bool FWrapTitle = false;
    private Color FTitleGradientStart = Color.LightBlue;
    private Color FTitleGradientEnd = Color.CornflowerBlue;
    private Color FReadOnlyColor = Color.Gray;
    private Color FNormalColor = Color.Black;
    private Color FReadOnlyBackColor = Color.FromArgb(230, 230, 230);
    private Color FNormalBackColor = Color.White;
    /// <summary>
    /// Null until Setup runs, and replaced on each later call. SetFilter does nothing while this is
    /// null.
    /// </summary>
    public BindingSource bSource = null;
    /// <summary>
    /// Set to true on every cell mouse click. This class never sets it back to false.
    /// </summary>
    public bool FisCellClick = false;
    /// <summary>
    /// Holds -1 when the grid is empty, or when the ID cell is missing or cannot be converted to an
    /// int.
    /// </summary>
    public int CurrentID = -1;
    public DataGridViewRow MyCurrentRow = null;
    /// <summary>
    /// Transparent means "not set", so painting falls back to the normal colors.
    /// </summary>
    public Color SpecialTextColor = Color.Transparent;
    public Color SpecialBackColor = Color.Transparent;
    public string IDFieldName = "ID";
    private TBeforeCellPaintingEvent FBeforeCellPainting = null;
    private IContainer components = null;


    public pDBGridViewSimple() {

      InitializeComponent();

      FHiddenFields = new StringCollection();
      AllowUserToAddRows = false;
      DefaultCellStyle.Font = new Font("Courier New", 9);
    }

    [Description("Sets the Hidden fields")]
    [Category("_Special")]
    [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public StringCollection HiddenFields {
      set { FHiddenFields = value; }
      get { return FHiddenFields; }
    }

    [Category("_Special")]
    [Description("Grid Settings component")]
    public pLanguage Language {
      set { FLanguage = value; }
      get { return FLanguage; }
    }

    [Description("")]
    [Category("_Special")]
    public event TBeforeCellPaintingEvent pBeforeCellPainting {
      add { FBeforeCellPainting += value; }
      remove { FBeforeCellPainting -= value; }
    }

    [Category("_Special")]
    [Description("")]
    public bool WrapTitle {
      set {
        FWrapTitle = value;
        if (value) ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        else ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
      }
      get { return FWrapTitle; }
    }

    [Category("_Special")]
    [Description("")]
    public Color TitleGradientStart {
      set { FTitleGradientStart = value; }
      get { return FTitleGradientStart; }
    }

    [Category("_Special")]
    [Description("")]
    public Color TitleGradientEnd {
      set { FTitleGradientEnd = value; }
      get { return FTitleGradientEnd; }
    }

    [Category("_Special")]
    [Description("")]
    public Color ReadOnlyColor {
      set { FReadOnlyColor = value; }
      get { return FReadOnlyColor; }
    }

    [Category("_Special")]
    [Description("")]
    public Color NormalColor {
      set { FNormalColor = value; }
      get { return FNormalColor; }
    }

    [Category("_Special")]
    [Description("")]
    public Color ReadOnlyBackColor {
      set { FReadOnlyBackColor = value; }
      get { return FReadOnlyBackColor; }
    }

    [Category("_Special")]
    [Description("")]
    public Color NormalBackColor {
      set { FNormalBackColor = value; }
      get { return FNormalBackColor; }
    }

    protected override void OnRowEnter(DataGridViewCellEventArgs e) {

      if(RowCount == 0) {
        CurrentID = -1;
        MyCurrentRow = null;
      } else {
        try {
          // Convert.ToInt32 throws on DBNull or non-numeric text, which gives -1. A null cell
          // value converts to 0 instead.
          CurrentID = Convert.ToInt32(Rows[e.RowIndex].Cells[IDFieldName].Value);
        } catch {
          CurrentID = -1;
        }

        try {
          MyCurrentRow = Rows[e.RowIndex];
        } catch {
          MyCurrentRow = null;
        }
      }

      base.OnRowEnter(e);
    }



    /// <summary>
    /// Stores the translated title back into HeaderText. Later paints therefore pass the already
    /// translated text to TranslateOneValue again.
    /// </summary>
    protected void DrawColumnTitle(DataGridViewCellPaintingEventArgs e, string Title) {

      if (FLanguage != null)
        Title = FLanguage.TranslateOneValue(Title);
      
      StringFormat cellFormat = new StringFormat();
      cellFormat.Alignment = StringAlignment.Near;
      cellFormat.LineAlignment = StringAlignment.Center;
      this.Columns[e.ColumnIndex].HeaderText = Title;

      Rectangle r = e.CellBounds;
      // Moves the text one pixel in from the cell's left edge.
      r.X += 1;

      // When wrapping, the title can span lines. Otherwise it stays on one line and is cut with an
      // ellipsis where it overflows.
      if(FWrapTitle) {
        e.Graphics.DrawString(Title, new Font("Courier New", 8, FontStyle.Bold), new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor), r, cellFormat);
      } else {
        cellFormat.FormatFlags = StringFormatFlags.NoWrap;
        cellFormat.Trimming = StringTrimming.EllipsisCharacter;
        e.Graphics.DrawString(Columns[e.ColumnIndex].HeaderText, new Font("Courier New", 8, FontStyle.Bold), (Brush)new SolidBrush(ColumnHeadersDefaultCellStyle.ForeColor), r, cellFormat);
      }
    }

    protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) {
      FisCellClick = true;
      base.OnCellMouseClick(e);
    }

    protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) {

      // Raised only for data cells, and before the colors below are chosen.
      if (e.RowIndex >= 0 && e.ColumnIndex >= 0) {
        if (FBeforeCellPainting != null)
          FBeforeCellPainting(this, e.RowIndex, e.ColumnIndex, this.Rows[e.RowIndex]);
      }

      Rectangle rCell = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
      Rectangle rPaint = new Rectangle(0, 0, e.CellBounds.Width, e.CellBounds.Height);

      // Row -1 is the header row. The top-left corner cell (column -1) also gets the gradient, but
      // no text. Handled = true stops the base class from painting over the gradient.
      if (e.RowIndex == -1) {
        Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rCell, FTitleGradientStart, FTitleGradientEnd, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
        e.Graphics.FillRectangle(b, rCell);

        if (e.ColumnIndex >= 0)
          DrawColumnTitle(e, Columns[e.ColumnIndex].HeaderText);

        e.Handled = true;
      }

      if (e.RowIndex > -1 && e.ColumnIndex > -1) {

        // Read-only styling wins over the special colors.
        if (Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly) {
          e.CellStyle.ForeColor = FReadOnlyColor;
          e.CellStyle.BackColor = FReadOnlyBackColor;
        } else {
          if (SpecialTextColor == Color.Transparent)
            e.CellStyle.ForeColor = FNormalColor;
          else e.CellStyle.ForeColor = SpecialTextColor;

          if (SpecialBackColor == Color.Transparent)
            e.CellStyle.BackColor = FNormalBackColor;
          else e.CellStyle.BackColor = SpecialBackColor;
        }
      }

      base.OnCellPainting(e);
    }

    /// <summary>
    /// StringCollection.Contains is case-sensitive, so both sides are upper-cased. For example, an
    /// entry "Id" becomes "ID" and hides a column named "id".
    /// </summary>
    protected void SetHiddenFields() {
      for (int i = 0; i < FHiddenFields.Count; i++)
        FHiddenFields[i] = FHiddenFields[i].ToUpper();
      for (int i = 0; i < Columns.Count; i++)
        if (FHiddenFields.Contains(Columns[i].Name.ToUpper())) {
          Columns[i].Visible = false;
        }
    }

    /// <summary>
    /// Only matches when the entries are already upper case, as SetHiddenFields leaves them. With
    /// an empty list, every field is visible.
    /// </summary>
    protected bool IsVisibleField(string FieldName) {

      if (FHiddenFields.Count == 0)
        return true;
      else if (FHiddenFields.Contains(FieldName.ToUpper()))
        return false;
      else
        return true;
    }

    protected override void OnCellEnter(DataGridViewCellEventArgs e) {
      // Pressing Tab moves focus past read-only cells, except image cells. Each cell it lands on
      // runs this check again, so a run of read-only cells is skipped in a chain.
      if (Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly
        && !(Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewImageCell)) {
        SendKeys.Send("{TAB}");
      }
      base.OnCellEnter(e);
    }

    /// <summary>
    /// arImage is indexed [x, y], and entries of -1 are left unset in the bitmap. An Offset of -1
    /// centers the image horizontally; any other Offset right-aligns it that many pixels from the
    /// right edge. For a cell with X=100, Width=50 and a 16-wide image: centered gives
    /// 100+34/2=117, and Offset 4 gives 150-20=130.
    /// </summary>
    protected void DrawUserImage(int bitmapWidth, int bitmapHeight, int[,] arImage, DataGridViewCellPaintingEventArgs e, int Offset) {
      Bitmap bmp = new Bitmap(bitmapWidth, bitmapHeight);
      try {
        for (int i = 0; i < bitmapWidth; i++)
          for (int j = 0; j < bitmapHeight; j++)
            if (arImage[i, j] != -1) {
              bmp.SetPixel(i, j, Color.FromArgb(arImage[i, j]));
            }

        if (Offset == -1)
          e.Graphics.DrawImage(bmp, (int)decimal.Truncate(e.CellBounds.X + (e.CellBounds.Width - bitmapWidth) / 2), (int)decimal.Truncate(e.CellBounds.Y + (e.CellBounds.Height - bitmapHeight) / 2) + 1);
        else
          e.Graphics.DrawImage(bmp, (int)decimal.Truncate(e.CellBounds.Right - (Offset + bitmapWidth)), (int)decimal.Truncate(e.CellBounds.Y + (e.CellBounds.Height - bitmapHeight) / 2) + 1);
      } finally {
        bmp.Dispose();
      }
    }

    /// <summary>
    /// Only ds.Tables[0] is bound, so a DataSet with no tables throws here.
    /// </summary>
    public void Setup(DataSet ds, int OrderColumnIndex, pCommon.TOrderType Order) {

      if (bSource != null) {
        // Frees the previous BindingSource before a new one takes its place.
        bSource.Dispose();
        bSource = null;
      }

      bSource = new BindingSource();
      bSource.DataSource = ds.Tables[0];
      this.DataSource = bSource;

      // Runs after the DataSource is assigned, so the columns created by the binding exist and can
      // be hidden.
      SetHiddenFields();

      try {
        // With no rows, Rows[0] throws and CurrentID becomes -1.
        CurrentID = Convert.ToInt32(Rows[0].Cells[IDFieldName].Value);
      } catch {
        CurrentID = -1;
      }

      try {
        MyCurrentRow = Rows[0];
      } catch {
        MyCurrentRow = null;
      }
    }

    public void Setup(DataSet ds) {
      Setup(ds, -1, TOrderType.none);
    }

    /// <summary>
    /// The IDFieldName parameter hides the field of the same name. Values are compared as strings
    /// and the first match wins. Any exception, such as a null cell value or a missing column,
    /// silently ends the search.
    /// </summary>
    public void Locate(string IDFieldName, string LocateFieldName, object FieldValue) {
      try {
        for (int i = 0; i < this.Rows.Count; i++)
          if (this.Rows[i].Cells[IDFieldName].Value.ToString() == FieldValue.ToString()) {
            this.CurrentCell = this[LocateFieldName, i];
            break;
          }
      } catch { }
    }

    /// <summary>
    /// An invalid row index or column name is silently ignored.
    /// </summary>
    public void Locate(int RowIndex, string LocateFieldName) {
      try {
        this.CurrentCell = this[LocateFieldName, RowIndex];
      } catch { }
    }
    
    public void SetFilter(string filterString, bool isFiltered) {

      if (bSource == null)
        return;

      // If the filter expression is invalid, the catch removes filtering, so all rows show again.
      try {
        if (isFiltered)
          bSource.Filter = filterString;
        else
          bSource.RemoveFilter();
      } catch {
        bSource.RemoveFilter();
      }
    }

    protected override void Dispose(bool disposing) {
      // Only the container created in InitializeComponent is disposed here; the rest goes to the
      // base class.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      components = new Container();
    }

  }
}
