/*
 * Grid column and cell types: a button column whose cells paint an image button, and a column
 * whose cells edit through a pMultiColumnCombo drop-down. A multi-column cell keeps a
 * pMulticolumnComboCellValue as its Value. When editing starts, the cell loads that value's table,
 * column names and selection into the grid's editing control, and when editing ends it writes the
 * chosen value and a display text back. The grid then shows that display text, read from the
 * cell's Value, and both column types check the cell type whenever their template is replaced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace pComponents
{
    /// <summary>
    /// Column whose default cell template is a pButtonCell.
    /// </summary>
    public class pButtonColumn : DataGridViewColumn
    {
        public pButtonColumn() : base(new pButtonCell()) { }
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Passes null or a cell whose runtime type pButtonCell is assignable to; any other
                // cell type throws InvalidCastException.
                if ((value != null) &&
                    !value.GetType().IsAssignableFrom(typeof(pButtonCell)))
                {
                    throw new InvalidCastException("Must be a pButtonCell");
                }
                base.CellTemplate = value;
            }
        }
    }

    public class pButtonCell : DataGridViewButtonCell
    {
        protected Image _buttonImage;
        /// <summary>
        /// Inset in pixels between the cell edge and the image on every side.
        /// </summary>
        protected int _buttonImageOffset;
        /// <summary>
        /// Visual state handed to ButtonRenderer; the mouse overrides below move it between Normal,
        /// Hot and Pressed.
        /// </summary>
        private System.Windows.Forms.VisualStyles.PushButtonState _buttonState;

        public pButtonCell()
        {

            this._buttonImageOffset = 5;
        }

        public System.Windows.Forms.VisualStyles.PushButtonState ButtonState
        {
            get { return _buttonState; }
            set { _buttonState = value; }
        }

        //This is the property you set to display an image. Use the Vallidated or EditingControlShowing event to set the value into the cell
        public Image ButtonImage
        {
            get { return _buttonImage; }
            set { _buttonImage = value; }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Paint ignores the cell's value and style and draws only a white outline and a button
            // holding ButtonImage.
            graphics.DrawRectangle(new Pen(Brushes.White), cellBounds);

            // The image area is the cell shrunk by the offset on every side: a 100 x 30 cell at
            // (0, 0) gives a 90 x 20 image area at (5, 5).
            Rectangle newBounds = new Rectangle(cellBounds.Location, cellBounds.Size);
            newBounds.X = newBounds.X + _buttonImageOffset;
            newBounds.Y = newBounds.Y + _buttonImageOffset;
            newBounds.Height = newBounds.Height - (2 * _buttonImageOffset);
            newBounds.Width = newBounds.Width - (2 * _buttonImageOffset);

            ButtonRenderer.DrawButton(graphics, cellBounds, ButtonImage, newBounds, false, ButtonState);
        }
        protected override void OnMouseEnter(int rowIndex)
        {
            base.OnMouseEnter(rowIndex);
            _buttonState = System.Windows.Forms.VisualStyles.PushButtonState.Hot;
        }
        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            _buttonState = System.Windows.Forms.VisualStyles.PushButtonState.Normal;
        }
        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Pressed while the button is held; release returns to Hot because the pointer is
            // still over the cell.
            _buttonState = System.Windows.Forms.VisualStyles.PushButtonState.Pressed;
        }
        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseUp(e);
            _buttonState = System.Windows.Forms.VisualStyles.PushButtonState.Hot;
        }
    }

    /// <summary>
    /// Column whose default cell template is a pMultiColumnComboCell; its template check works like
    /// pButtonColumn's.
    /// </summary>
    public class pMultiColumnComboColumn : DataGridViewColumn
    {
        public pMultiColumnComboColumn() : base(new pMultiColumnComboCell()) { }
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                if ((value != null) &&
                    !value.GetType().IsAssignableFrom(typeof(pMultiColumnComboCell)))
                {
                    throw new InvalidCastException("Must be a pMultiColumnComboCell");
                }
                base.CellTemplate = value;
            }
        }
    }

    /// <summary>
    /// Text box cell whose Value is expected to be a pMulticolumnComboCellValue and whose editor is
    /// a pMulticolumnComboEditingControl.
    /// </summary>
    public class pMultiColumnComboCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Editing control stored by InitializeEditingControl; InsertComboValueIntoCellValue reads
        /// the selection from it.
        /// </summary>
        private pMulticolumnComboEditingControl comboControl;

        public pMultiColumnComboCell()
        {
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (this.DataGridView != null)
            {
                // The grid builds its editing control from EditType; this control is also handed
                // to FillMultiColumnCombo as a pMultiColumnCombo.
                comboControl = this.DataGridView.EditingControl as pMulticolumnComboEditingControl;
                comboControl.AutoCompleteSource = AutoCompleteSource.ListItems;
                comboControl.AutoCompleteMode = AutoCompleteMode.Append;
                // Only a Value of the cell value type loads the combo; any other Value leaves the
                // editor as it was.
                if ((this.Value is pMulticolumnComboCellValue) && (comboControl != null))
                {
                    FillMultiColumnCombo(comboControl, this.Value as pMulticolumnComboCellValue);
                }
            }
        }
        public override void DetachEditingControl()
        {
            // Runs before the base detaches, so comboControl still holds the user's selection.
            InsertComboValueIntoCellValue();
            // Return to standard class behavior
            base.DetachEditingControl();
        }
        public void InsertComboValueIntoCellValue()
        {
            // With a row chosen, the cell value takes the combo's SelectedValue and a display text
            // built from that row.
            if ((this.Value is pMulticolumnComboCellValue) && (comboControl.SelectedIndex != -1))
            {
                (this.Value as pMulticolumnComboCellValue).SelectedValue = comboControl.SelectedValue;
                if ((comboControl.SelectedValue == DBNull.Value) || (comboControl.SelectedValue == null))
                    (this.Value as pMulticolumnComboCellValue).DisplayedText = "";
                else
                {
                    string Result = "";
                    // Reads the chosen row of the combo's DataTable by SelectedIndex: code uses
                    // the first column name, name the second, and any other type joins both with
                    // five spaces.
                    if ((this.Value as pMulticolumnComboCellValue).DisplayTextType == pMulticolumnComboCellValue.enDisplayTextType.code)
                        Result = (comboControl.DataSource as System.Data.DataTable).Rows[comboControl.SelectedIndex][comboControl.columnNames[0]].ToString();
                    else if ((this.Value as pMulticolumnComboCellValue).DisplayTextType == pMulticolumnComboCellValue.enDisplayTextType.name)
                        Result = (comboControl.DataSource as System.Data.DataTable).Rows[comboControl.SelectedIndex][comboControl.columnNames[1]].ToString();
                    else
                    {
                        Result = (comboControl.DataSource as System.Data.DataTable).Rows[comboControl.SelectedIndex][comboControl.columnNames[0]].ToString() + "     " +
                            (comboControl.DataSource as System.Data.DataTable).Rows[comboControl.SelectedIndex][comboControl.columnNames[1]].ToString();
                        // When both parts are empty only the five-space separator remains, so the
                        // text is reset to empty.
                        if (Result == "     ")
                            Result = "";
                    }

                    (this.Value as pMulticolumnComboCellValue).DisplayedText = Result;
                }
            }
            // No selection clears the display text but leaves SelectedValue unchanged.
            if ((this.Value is pMulticolumnComboCellValue) && (comboControl.SelectedIndex == -1))
                (this.Value as pMulticolumnComboCellValue).DisplayedText = "";
        }

        public void FillMultiColumnCombo(pMultiColumnCombo combo, pMulticolumnComboCellValue ValueData)
        {
            // Unbinds first so Items can be cleared.
            combo.DataSource = null;
            combo.Items.Clear();
            if (combo.columnNames.Count != 0) combo.columnNames.Clear();
            // Column names are replaced before ValueMember is set, so the combo's bold column is
            // looked up among the new names.
            combo.columnNames.AddRange(ValueData.ColumnNames);
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            combo.DataSource = ValueData.dtDataSource;
            combo.ValueMember = ValueData.IDField;
            combo.DisplayMember = ValueData.NAMEField;

            // If assigning the stored value throws, DBNull is selected instead, and a null stored
            // value also selects DBNull.
            if (ValueData.SelectedValue != null)
            {
                try
                {
                    combo.SelectedValue = ValueData.SelectedValue;
                }
                catch
                {
                    combo.SelectedValue = DBNull.Value;
                }
            }
            else
                combo.SelectedValue = DBNull.Value;
        }

        // Return the type of the editing control that this cell uses.
        public override Type EditType
        {
            get
            {
                return typeof(pMulticolumnComboEditingControl);
            }
        }
        // Return the type of the value that this cell contains.

        public override Type ValueType
        {
            get
            {
                // The declared value type is string, while editing reads and writes a
                // pMulticolumnComboCellValue kept in Value.
                return typeof(string);
            }
        }
        public override Type FormattedValueType
        {
            get
            {
                return typeof(string);
            }
        }
        public override object DefaultNewRowValue
        {
            get
            {
                return "";
            }
        }
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {
            try
            {
                // The text comes from this cell's own Value, not the value argument; a null Value
                // or one of another type yields an empty string.
                if (this.Value != null)
                    return (this.Value as pMulticolumnComboCellValue).DisplayedText;
            }
            catch { }
            return "";
        }
    }

}
