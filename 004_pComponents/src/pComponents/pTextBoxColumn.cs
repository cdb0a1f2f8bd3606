/*
 * Provides a DataGridView text cell whose Value is a pTextBoxCellValue holding the text plus
 * editing rules: edit type, whether negatives are allowed, maximum length, decimal places and
 * whether to format on exit. When editing starts, the cell wraps any foreign value in a plain-text
 * pTextBoxCellValue and pushes those rules into a pTextBoxEditingControl. When the control is
 * detached, float text is reformatted to a fixed number of decimals and saved back into the same
 * value object. GetFormattedValue and MakeDoubleForGrid turn the stored text into display text,
 * falling back to the raw text or an empty string on failure.
 */
using System;
using System.Windows.Forms;
using pCommon;

namespace pComponents
{
    public class pTextBoxCell : DataGridViewTextBoxCell
    {
		private pTextBoxEditingControl ctl;
		
		public pTextBoxCell()
			: base()
		{
		}

       public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            
            ctl = this.DataGridView.EditingControl as pTextBoxEditingControl;
            if (this.Value != null)
            {
                // Replaces a plain value, such as one loaded from a data source, with a text-type
                // wrapper built from its ToString. The wrapper allows negatives and has no length
                // limit, so the casts below succeed.
                if (!(this.Value is pTextBoxCellValue))
                {
                    this.Value = new pTextBoxCellValue(this.Value.ToString(),TEditType.etText,true,0);
                }

                ctl.pType = ((pTextBoxCellValue)(this.Value)).EditType;
                
                ctl.pAllowNegative = ((pTextBoxCellValue)(this.Value)).AllowNegative;
                
                if (ctl.pType == TEditType.etText)
                {
                    // A Length of 0 means no limit, and MaxLength is then left as the control
                    // already has it.
                    if (((pTextBoxCellValue)(this.Value)).Length != 0)
                    {
                        ctl.MaxLength = ((pTextBoxCellValue)(this.Value)).Length;
                    }
                }

                ctl.Text = ((pTextBoxCellValue)(this.Value)).Text.ToString();
				
				ctl.FormatValueOnExit = ((pTextBoxCellValue)(this.Value)).FormatValueOnExit;
			}
        }
		public override Type EditType
		{
			get { return typeof(pTextBoxEditingControl); }
		}
		public override Type ValueType
		{
			get { return typeof(Object); }
		}
		public override object DefaultNewRowValue
		{
			get { return null; }
		}
        public override void DetachEditingControl()
        {
			if (ctl != null)
			{
			    if (ctl.pType == TEditType.etFloat)
			    {
			        try
			        {
				        double convValue = Convert.ToDouble(ctl.Text.Trim());
				
                        if (ctl.UseLocalDecimalPlaces)
				        {
					        ctl.Text = string.Format("{0:N"+ctl.pDecimalPlaces.ToString()+"}",convValue);
				        }
				        else
				        {
					        ctl.Text = string.Format("{0:N"+((pTextBoxCellValue)(this.Value)).DecimalPlaces.ToString()+"}",convValue);	
				        }
			        }
			        catch
			        {
			        }
			    }
				// An empty cell gets a default text wrapper, so text typed into a new row is kept
				// under the default rules.
				if (this.Value == null)
				{
				    this.Value = new pTextBoxCellValue();
				}
				((pTextBoxCellValue)(this.Value)).Text = ctl.Text;
			}

            // The base detach runs only after the edited text has been copied into the value.
            base.DetachEditingControl();
        }
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            try
            {
                // A null value, null Text, or a value that is not a pTextBoxCellValue (the cast
                // throws into the outer catch) all display as an empty string.
                if (value != null)
                {
                    if (((pTextBoxCellValue)(value)).Text != null)
                    {
                        try
                        {
                            // Float values are redisplayed through MakeDoubleForGrid. If that
                            // throws, the raw text is shown instead.
                            if (((pTextBoxCellValue)(value)).EditType == TEditType.etFloat)
                            {
                                return MakeDoubleForGrid(((pTextBoxCellValue)(value)).Text,((pTextBoxCellValue)(value)).DecimalPlaces).ToString(); 
                            }
                            else
                            {
                                return ((pTextBoxCellValue)(value)).Text.ToString();
                            }
                        }
                        catch
                        {
                            return ((pTextBoxCellValue)(value)).Text.ToString();
                        }

                    }
                    else
                    {
                        return "";
                    }
                        
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Formats a numeric value in N format with the given decimals; for example, 1234.5 with 2
        /// places gives "1,234.50" under en-US. DBNull is returned unchanged and double.MinValue
        /// becomes an empty string. Anything that cannot be converted to double or decimal is
        /// returned as it came in.
        /// </summary>
        public static object MakeDoubleForGrid(object value, int decimalPlaces)
        {
			if (value == DBNull.Value)
			{
				return value;
			}
			
			try
			{
				if (System.Convert.ToDouble(value) != double.MinValue)
				{
					return string.Format("{0:N"+decimalPlaces.ToString()+"}",Convert.ToDecimal(value));
				}
				else
				{
					return "";
				}
			}
			catch
			{
				return value;
			}
        }

        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                // Read-only cells are shaded ControlLight and editable ones White. The colour is
                // set through this cell's own Style, so it applies per cell.
                if (value)
                {
                    this.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlLight);
                }
                else
                {
                    this.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.White);
                }
            }
        }
    }

    /// <summary>
    /// Plain holder for one cell's text and editing rules. pTextBoxCell reads all of its rules but
    /// writes back only Text.
    /// </summary>
    public class pTextBoxCellValue
    {
		private TEditType _EditType;

		private bool _AllowNegative;
        
        /// <summary>
        /// Held as object. Display and editing call ToString on it, and float formatting converts
        /// it to a number.
        /// </summary>
        private object _Text;

		/// <summary>
		/// Applied as MaxLength only for etText and only when non-zero.
		/// </summary>
		private int _Length;

        private int _DecimalPlaces;

        private bool _FormatValueOnExit;

        public TEditType EditType
        {
			get { return _EditType; }
			set { _EditType = value; }
        }

		public bool AllowNegative
		{
			get { return _AllowNegative; }
			set { _AllowNegative = value; }
		}
		
		public object Text
        {
			get { return _Text; }
			set { _Text = value; }
        }
		
		public int Length
		{
			get { return _Length; }
			set { _Length = value; }
		}

        public bool FormatValueOnExit
        {
            get { return _FormatValueOnExit; }
            set { _FormatValueOnExit = value; }
        }

        public int DecimalPlaces
        {
            get { return _DecimalPlaces; }
            set { _DecimalPlaces = value; }
        }

        /// <summary>
        /// Defaults to empty text, etText, negatives allowed and no length limit.
        /// </summary>
        public pTextBoxCellValue()
            : this("", TEditType.etText, true, 0)
        {
        }
        /// <summary>
        /// DecimalPlaces is read from pCommon.DecimalSettings at construction, so a later change to
        /// that setting does not reach existing values. FormatValueOnExit is switched on.
        /// </summary>
        public pTextBoxCellValue(object text, TEditType editType, bool allowNegative, int length)
        {
            EditType = editType;
            AllowNegative = allowNegative;
            Text = text;
            Length = length;
            FormatValueOnExit = true;
            DecimalPlaces = pCommon.DecimalSettings.DecimalPlaces;
        }

        /// <summary>
        /// Same as the constructor above, except that the caller sets DecimalPlaces instead of it
        /// being read from the shared setting.
        /// </summary>
        public pTextBoxCellValue(object text, TEditType editType, bool allowNegative, int length, int decimalPlaces)
        {
            EditType = editType;
            AllowNegative = allowNegative;
            Text = text;
            Length = length;
            FormatValueOnExit = true;
            DecimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Same defaults as the four-argument constructor, except that the caller chooses
        /// FormatValueOnExit.
        /// </summary>
        public pTextBoxCellValue(object text, TEditType editType, bool allowNegative, int length, bool formatValueOnExit)
        {
            EditType = editType;
            AllowNegative = allowNegative;
            Text = text;
            Length = length;
            FormatValueOnExit = formatValueOnExit;
            DecimalPlaces = pCommon.DecimalSettings.DecimalPlaces;
        }
    }
}
