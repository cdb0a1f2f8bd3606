/*
 * Lets a DataGridView column hold dates as integers. Each cell's Value is a
 * pSpecialDateTimePickerCellValue wrapping an int. The cell copies that int into a
 * pSpecialDateTimePickerEditingControl when editing starts and writes it back when the control is
 * detached. Display text comes from the wrapper's DateS, and Utils.GeneralHelpers converts between
 * the int, DateTime and text. The value -1 stands in where no date is available: an empty cell at
 * edit start, or constructor input that cannot be converted.
 */
using System;
using System.Windows.Forms;

namespace pComponents
{
    public class pSpecialDateTimePickerCell : DataGridViewTextBoxCell
    {
        private pSpecialDateTimePickerEditingControl ctl;

        public pSpecialDateTimePickerCell()
        {
            // Short-date format. GetFormattedValue below returns DateS without calling the base,
            // so this format does not shape the text it returns.
            this.Style.Format = "d";
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            ctl = this.DataGridView.EditingControl as pSpecialDateTimePickerEditingControl;
            // A null Value, as in a new row, puts -1 into the control rather than a date.
            if (this.Value != null)
            {
                ctl.Value = ((pSpecialDateTimePickerCellValue)(this.Value)).DateInt;
            }
            else
            {
                ctl.Value = -1;
            }
        }

        public override Type EditType
        {
            get { return typeof(pSpecialDateTimePickerEditingControl); }
        }

        public override Type ValueType
        {
            // Object lets the cell hold the wrapper object itself rather than a DateTime.
            get { return typeof(Object); }
        }

        public override object DefaultNewRowValue
        {
            get { return null; }
        }

        public override void DetachEditingControl()
        {
            base.DetachEditingControl();
            
            // Writes the edited number back into the existing value object instead of replacing
            // Value; a new value object is created only when the cell has none yet.
            if (ctl != null)
            {
                if (this.Value == null)
                    this.Value = new pSpecialDateTimePickerCellValue(ctl.Value);
                else
                    ((pSpecialDateTimePickerCellValue)(this.Value)).DateInt = ctl.Value;
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Any failure, such as a Value that is not a pSpecialDateTimePickerCellValue, is
            // caught and shows as an empty cell.
            try
            {
                if (value != null)
                {
                    return ((pSpecialDateTimePickerCellValue)(value)).DateS;
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
    }

    public class pSpecialDateTimePickerCellValue
    {
        private int _dateInt;
        private DateTime _dateDate;

        public int DateInt
        {
            get { return _dateInt; }
            // Every assignment, including those made by the constructors, recomputes _dateDate, so
            // the int and DateTime fields stay in step.
            set
            {
                _dateInt = value;
                _dateDate = Utils.GeneralHelpers.IntToDate(value);
            }
        }

        public string DateS
        {
            get { return Utils.GeneralHelpers.IntToDateS(_dateInt); }
        }

        public pSpecialDateTimePickerCellValue(int dateint)
        {
            DateInt = dateint;
        }

        public pSpecialDateTimePickerCellValue(DateTime datedate)
        {
            try
            {
                // If the DateTime cannot be converted, DateInt falls back to -1.
                DateInt = Utils.GeneralHelpers.DateToInt(datedate);
            }
            catch
            {
                DateInt = -1;
            }
        }

        public pSpecialDateTimePickerCellValue(object value)
        {
            try
            {
                // The cast succeeds only on a boxed int. Null or any other type, including long or
                // string, throws and leaves DateInt at -1.
                DateInt = (int)value;
            }
            catch
            {
                DateInt = -1;
            }
        }

        public string ToString()
        {
            return Utils.GeneralHelpers.IntToDateS(_dateInt);
        }
    }

}
