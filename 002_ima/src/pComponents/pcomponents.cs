/*
 * Custom DataGridView columns and cells for multi-line text, single-line text or number, and date
 * editing, plus the wrapper objects these cells keep as their Value. Each column installs its own
 * cell type as the template and refuses other templates. A cell's InitializeEditingControl copies
 * settings from its wrapper into the hosted editing control and keeps a reference to that control
 * in ctl. DetachEditingControl then writes the edited result back into the wrapper through that
 * same reference, so it relies on an earlier initialize. GetFormattedValue turns the wrapper into
 * display text. pMulticolumnComboCellValue works on its own: it looks up its display text in a
 * DataTable once, at construction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace pComponents {
	/// <summary>
	/// Holds a lookup table, a selected key and the columns to show. DisplayedText is computed only
	/// in the constructor; the property setters never recompute it.
	/// </summary>
	public class pMulticolumnComboCellValue {

		private DataTable _dtDataSource;
		private object _SelectedValue;
		private string _IDField;
		private string _NAMEField;
		private string[] _ColumnNames;
		private string _DisplayedText;
		/// <summary>
		/// code shows the first entry of ColumnNames, name shows the second, and codename joins
		/// both with ": ".
		/// </summary>
		public enum enDisplayTextType { code, name, codename }
		private enDisplayTextType _DisplayTextType;

		/// <summary>
		/// With an empty table the lookup loop never runs, so DisplayedText starts as "".
		/// </summary>
		public pMulticolumnComboCellValue()
			: this(new DataTable(), null,"", "",null,enDisplayTextType.code) {

		}

		public pMulticolumnComboCellValue(DataTable dataSource,
                                        object selectedValue,
                                        string idField,
                                        string nameField,
                                        string[] columnNames,
                                        enDisplayTextType displayTextType) {
			this._dtDataSource = dataSource;
			this._SelectedValue = selectedValue;
			this._IDField = idField;
			this._NAMEField = nameField;
			this._ColumnNames = columnNames;
			this._DisplayTextType = displayTextType;
			// This is the only place the text is derived. Later changes to SelectedValue,
			// dtDataSource or the field names leave DisplayedText stale unless it is assigned
			// directly.
			this._DisplayedText = calculateDisplayedText();
		}

		public DataTable dtDataSource {
			get { return _dtDataSource; }
			set { _dtDataSource = value; }
		}
		public object SelectedValue {
			get { return _SelectedValue; }
			set { _SelectedValue = value; }
		}
		public string IDField {
			get { return _IDField; }
			set { _IDField = value; }
		}
		public enDisplayTextType DisplayTextType {
			get { return _DisplayTextType; }
			set { _DisplayTextType = value; }
		}
		public string NAMEField {
			get { return _NAMEField; }
			set { _NAMEField = value; }
		}
		public string[] ColumnNames {
			get { return _ColumnNames; }
			set { _ColumnNames = value; }
		}
		public string DisplayedText {
			get { return _DisplayedText; }
			set { _DisplayedText = value; }
		}

		/// <summary>
		/// Scans rows in order and compares the IDField cell with the selected value as strings, so
		/// an int 5 matches "5"; the first match wins. For example, ColumnNames {"CODE","NAME"} and
		/// a row with CODE "A1" and NAME "Alpha" gives "A1: Alpha" under codename. If both parts
		/// are empty, the bare ": " becomes "". No match gives "". Any exception also gives "",
		/// such as a null SelectedValue with a non-empty table, a missing column or a ColumnNames
		/// array that is too short.
		/// </summary>
		private string calculateDisplayedText() {

			try {
				foreach (DataRow drCandidat in _dtDataSource.Rows) {
					if (drCandidat[IDField].ToString() == _SelectedValue.ToString()) {
						if (_DisplayTextType == enDisplayTextType.code) return drCandidat[_ColumnNames[0]].ToString();
						if (_DisplayTextType == enDisplayTextType.name) return drCandidat[_ColumnNames[1]].ToString();
						string translation = drCandidat[_ColumnNames[0]].ToString() + ": " + drCandidat[_ColumnNames[1]].ToString();
						if (translation == ": ") translation = "";
						return translation;
					}
				}
				return "";
			} catch { return ""; }
		}
	}
	public class pMultiLineTextBoxColumn : DataGridViewColumn {
		public pMultiLineTextBoxColumn()
			: base(new pMultiLineTextBoxCell()) {
		}

		public override DataGridViewCell CellTemplate {
			get {
				return base.CellTemplate;
			}
			set {
				// The check passes when the runtime type of value is pMultiLineTextBoxCell or one
				// of its base types. A null value also throws InvalidCastException.
				if (value == null || !value.GetType().IsAssignableFrom(typeof(pMultiLineTextBoxCell))) {
					throw new InvalidCastException(@"Value provided for CellTemplate must be of type pMultiLineTextBoxCell");
				}
				base.CellTemplate = value;
			}
		}
	}
	public class pMultiLineTextBoxCell : DataGridViewTextBoxCell {
		/// <summary>
		/// Set in InitializeEditingControl and read in DetachEditingControl. It keeps pointing at
		/// the control after the detach.
		/// </summary>
		private pMultiLineTextBoxEditingControl ctl;

		public pMultiLineTextBoxCell() {
		}

		public override void InitializeEditingControl(Int32 rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			ctl = this.DataGridView.EditingControl as pMultiLineTextBoxEditingControl;
			if (this.Value != null) {
				if (!(this.Value is pTextBoxCellValue)) {
					// A plain value, such as a string from a bound source, is replaced by a
					// wrapper that holds its text, with etText, negatives allowed and length 0.
					this.Value = new pTextBoxCellValue(this.Value.ToString(), TEditType.etText, true, 0);
				}
				ctl.Multiline = true;
				ctl.pType = (this.Value as pTextBoxCellValue).EditType;
				ctl.pAllowNegative = (this.Value as pTextBoxCellValue).AllowNegative;
				// A Length of 0 means no MaxLength is applied. The limit is used only for etText.
				if (ctl.pType == TEditType.etText && (this.Value as pTextBoxCellValue).Length != 0)
					ctl.MaxLength = (this.Value as pTextBoxCellValue).Length;
				ctl.Text = (this.Value as pTextBoxCellValue).Text.ToString();
				ctl.FormatValueOnExit = (this.Value as pTextBoxCellValue).FormatValueOnExit;
			}
		}

		public override Type EditType {
			get {
				return typeof(pMultiLineTextBoxEditingControl);
			}
		}

		public override Type ValueType {
			get {
				return typeof(object);
			}
		}

		public override object DefaultNewRowValue {
			get {
				return null;
			}
		}

		/// <summary>
		/// The edited text is written back into the pTextBoxCellValue before the base detach; a
		/// cell without a Value gets a new one.
		/// </summary>
		public override void DetachEditingControl() {
			if (ctl != null) {
				if (this.Value == null) this.Value = new pTextBoxCellValue();
				(this.Value as pTextBoxCellValue).Text = ctl.Text;
			}
			base.DetachEditingControl();
		}

		/// <summary>
		/// Shows the wrapper's Text through ToString. A null value or a null Text shows "".
		/// </summary>
		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {
			if (value != null) {
				if ((value as pTextBoxCellValue).Text != null) {
					try {
						return (value as pTextBoxCellValue).Text.ToString();
					} catch {
						return (value as pTextBoxCellValue).Text.ToString();
					}
				} else return "";
			} else return "";
		}

		public override bool ReadOnly {
			get {
				return base.ReadOnly;
			}
			set {
				base.ReadOnly = value;
				if (value) {
					// ControlLight is used for read-only and White for editable. The colour is set
					// on the cell's own Style, so it overrides the column's DefaultCellStyle.
					this.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlLight);
				} else {
					this.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
				}
			}
		}
	}
	public class pSpecialDateTimePickerColumn : DataGridViewColumn {
		public pSpecialDateTimePickerColumn()
			: base(new pSpecialDateTimePickerCell()) {
		}

		public override DataGridViewCell CellTemplate {
			get {
				return base.CellTemplate;
			}
			set {
				if (value == null || !value.GetType().IsAssignableFrom(typeof(pSpecialDateTimePickerCell))) {
					throw new InvalidCastException(@"Value provided for CellTemplate must be of type pSpecialDateTimePickerCell");
				}
				base.CellTemplate = value;
			}
		}
	}
	public class pSpecialDateTimePickerCell : DataGridViewTextBoxCell {
		private pSpecialDateTimePickerEditingControl ctl;

		public pSpecialDateTimePickerCell() {
			this.Style.Format = "dd.MM.yyyy";
		}

		public override void InitializeEditingControl(Int32 rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			ctl = this.DataGridView.EditingControl as pSpecialDateTimePickerEditingControl;
			if (this.Value != null) {
				// The control receives the wrapper's DateInt. With no Value it gets -1, the same
				// value the wrapper constructors fall back to when conversion fails.
				ctl.Value = (this.Value as pSpecialDateTimePickerCellValue).DateInt;
			} else ctl.Value = -1;
		}

		public override Type EditType {
			get {
				return typeof(pSpecialDateTimePickerEditingControl);
			}
		}

		public override Type ValueType {
			get {
				return typeof(object);
			}
		}

		public override object DefaultNewRowValue {
			get {
				return null;
			}
		}

		public override void DetachEditingControl() {
			// Unlike the text cells, this one runs the base detach first and then reads the date
			// back through the ctl it still holds.
			base.DetachEditingControl();
			if (ctl != null) {
				if (this.Value == null) this.Value = new pSpecialDateTimePickerCellValue(ctl.Value);
				else (this.Value as pSpecialDateTimePickerCellValue).DateInt = (int)ctl.Value;
			}
		}

		/// <summary>
		/// Displays the wrapper's DateS. A null value, or any exception while reading it, displays
		/// "".
		/// </summary>
		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {
			try {
				if (value != null) {
					return (value as pSpecialDateTimePickerCellValue).DateS;
				}
				return "";
			} catch { return ""; }
		}
	}
	/// <summary>
	/// Keeps a date in int form in datei. Every assignment through DateInt also refreshes dated, so
	/// the two fields stay in step.
	/// </summary>
	public class pSpecialDateTimePickerCellValue {
		private int datei;
		private DateTime dated;

		public pSpecialDateTimePickerCellValue(int dateint) {
			DateInt = dateint;
		}
		public pSpecialDateTimePickerCellValue(DateTime datedate) {
			try {
				// If the conversion throws, DateInt becomes -1.
				DateInt = Utils.gf.DateToInt(datedate);
			} catch {
				DateInt = -1;
			}
		}
		public pSpecialDateTimePickerCellValue(object value) {
			try {
				// This is an unboxing cast, so it works only on a boxed int. A boxed long such as
				// (object)42L, or a string, throws, and DateInt becomes -1.
				DateInt = (int)value;
			} catch {
				DateInt = -1;
			}
		}
		public int DateInt {
			get { return datei; }
			set {
				datei = value;
				dated = Utils.gf.IntToDate(value);
			}
		}
		public string DateS {
			get { return Utils.gf.IntToDateS(datei); }
		}

		/// <summary>
		/// Returns the same text as DateS.
		/// </summary>
		public override string ToString() {
			return Utils.gf.IntToDateS(datei);
		}
	}
	public class pTextBoxColumn : DataGridViewColumn {
		public pTextBoxColumn()
			: base(new pTextBoxCell()) {
		}

		public override DataGridViewCell CellTemplate {
			get {
				return base.CellTemplate;
			}
			set {
				if (value == null || !value.GetType().IsAssignableFrom(typeof(pTextBoxCell))) {
					throw new InvalidCastException(@"Value provided for CellTemplate must be of type pTextBoxCell");
				}
				base.CellTemplate = value;
			}
		}
		/// <summary>
		/// Colours the column's DefaultCellStyle. Cells inherit it unless their own Style sets
		/// BackColor, which pTextBoxCell.ReadOnly does.
		/// </summary>
		public override bool ReadOnly {
			get {
				return base.ReadOnly;
			}
			set {
				base.ReadOnly = value;
				if (value) {
					this.DefaultCellStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlLight);
				} else {
					this.DefaultCellStyle.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
				}
			}
		}
	}
	public class pTextBoxCell : DataGridViewTextBoxCell {
		private pTextBoxEditingControl ctl;

		public pTextBoxCell() {
		}

		public override void InitializeEditingControl(Int32 rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			ctl = this.DataGridView.EditingControl as pTextBoxEditingControl;
			if (this.Value != null) {
				if (!(this.Value is pTextBoxCellValue)) {
					// A plain value is wrapped as text with negatives allowed and no length limit,
					// as in the multi-line cell.
					this.Value = new pTextBoxCellValue(this.Value.ToString(), TEditType.etText, true, 0);
				}
				ctl.pType = (this.Value as pTextBoxCellValue).EditType;
				ctl.pAllowNegative = (this.Value as pTextBoxCellValue).AllowNegative;
				if (ctl.pType == TEditType.etText && (this.Value as pTextBoxCellValue).Length != 0)
					ctl.MaxLength = (this.Value as pTextBoxCellValue).Length;
				ctl.Text = (this.Value as pTextBoxCellValue).Text.ToString();
				ctl.FormatValueOnExit = (this.Value as pTextBoxCellValue).FormatValueOnExit;
			}
		}

		public override Type EditType {
			get {
				return typeof(pTextBoxEditingControl);
			}
		}

		public override Type ValueType {
			get {
				return typeof(object);
			}
		}

		public override object DefaultNewRowValue {
			get {
				return null;
			}
		}

		public override void DetachEditingControl() {

			if (ctl != null) {
				if (ctl.pType == TEditType.etFloat) {
					try {
						double d = Convert.ToDouble(ctl.Text.Trim());
				        if (ctl.UseLocalDecimalPlaces) ctl.Text = string.Format("{0:N" + ctl.pDecimalPlaces.ToString() + "}", d);
				        else ctl.Text = string.Format("{0:N" + (this.Value as pTextBoxCellValue).DecimalPlaces.ToString() + "}", d);
					}
					catch { }
				}
				if (this.Value == null) this.Value = new pTextBoxCellValue();
				(this.Value as pTextBoxCellValue).Text = ctl.Text;
			}
			base.DetachEditingControl();
		}
		/// <summary>
		/// The empty override means the base cell's key handling does not run.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e, int rowIndex) {			
		}
		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {
			try {
				if (value != null) {
					if ((value as pTextBoxCellValue).Text != null) {
						try {
							// Float values are formatted through MakeDoubleForGrid with the
							// wrapper's DecimalPlaces. Any exception falls back to the raw text.
							if ((value as pTextBoxCellValue).EditType == TEditType.etFloat)
							{
								return MakeDoubleForGrid((value as pTextBoxCellValue).Text, (value as pTextBoxCellValue).DecimalPlaces).ToString();
							}
							else return (value as pTextBoxCellValue).Text.ToString();
						} catch {
							return (value as pTextBoxCellValue).Text.ToString();
						}
					}
					return "";
				}
				return "";
			} catch { return ""; }
		}
		/// <summary>
		/// Returns DBNull unchanged. double.MinValue gives "". Any other number is formatted as a
		/// decimal with N and the given places, so 3.14159 with 2 gives "3.14". Input that cannot
		/// be converted, such as "abc", is returned as it was; an empty string fails to convert and
		/// so comes back as "".
		/// </summary>
		public static object MakeDoubleForGrid(object value, int decimalPlaces)
		{
			if (value == System.DBNull.Value) return value;
			try
		    {				
                // The value goes through decimal for formatting. Doubles outside decimal's range
                // throw, and the value is returned unchanged.
                if (Convert.ToDouble(value) != double.MinValue) return string.Format("{0:N" + decimalPlaces.ToString() + "}", Convert.ToDecimal(value));
			    else return "";
			}
			catch { return value; }
		}

		public override bool ReadOnly {
			get {
				return base.ReadOnly;
			}
			set {
				base.ReadOnly = value;
				if (value) {
					this.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlLight);
				} else {
					this.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
				}
			}
		}
	}
	/// <summary>
	/// Carries the text plus the settings that the text cells copy into their editing controls.
	/// DecimalPlaces comes from pCommon.cv.DecimalPlaces unless the overload taking decimalPlaces
	/// is used.
	/// </summary>
	public class pTextBoxCellValue {
		private TEditType _EditType;
		private bool _AllowNegative;
		private object _Text;
		private int _Length;
		private int _DecimalPlaces;
		private bool _FormatValueOnExit;

		/// <summary>
		/// The default wrapper has empty text, etText, negatives allowed, no length limit and
		/// FormatValueOnExit true.
		/// </summary>
		public pTextBoxCellValue()
			: this("", TEditType.etText, true, 0) {
		}

		public pTextBoxCellValue(object text, TEditType editType, bool allowNegative, int length) {
			this.EditType = editType;
			this.AllowNegative = allowNegative;
			this.Text = text;
			this.Length = length;
			this._FormatValueOnExit = true;
			this._DecimalPlaces = pCommon.cv.DecimalPlaces;
		}
		public pTextBoxCellValue(object text, TEditType editType, bool allowNegative, int length, int decimalPlaces) {
			this.EditType = editType;
			this.AllowNegative = allowNegative;
			this.Text = text;
			this.Length = length;
			this._FormatValueOnExit = true;
			this._DecimalPlaces = decimalPlaces;
		}
		/// <summary>
		/// This is the only constructor that lets FormatValueOnExit start as false.
		/// </summary>
		public pTextBoxCellValue(object text, TEditType editType, bool allowNegative, int length, bool formatValueOnExit) {
			this.EditType = editType;
			this.AllowNegative = allowNegative;
			this.Text = text;
			this.Length = length;
			this._FormatValueOnExit = formatValueOnExit;
			this._DecimalPlaces = pCommon.cv.DecimalPlaces;
		}
		public TEditType EditType {
			get { return _EditType; }
			set { _EditType = value; }
		}
		public bool AllowNegative {
			get { return _AllowNegative; }
			set { _AllowNegative = value; }
		}
		public object Text {
			get { return _Text; }
			set { _Text = value; }
		}
		public int Length {
			get { return _Length; }
			set { _Length = value; }
		}
		public bool FormatValueOnExit {
			get { return _FormatValueOnExit; }
			set { _FormatValueOnExit = value; }
		}
		public int DecimalPlaces {
			get { return _DecimalPlaces; }
			set { _DecimalPlaces = value; }
		}
	}
}
