using System;
using System.Windows.Forms;

namespace pComponents
{
    // The editors the grid cells of pcomponents.cs and pMulticolumnDataGridView.cs host. The cells
    // set the editor up in InitializeEditingControl and copy its value back themselves in
    // DetachEditingControl, so the editors only carry the grid's editing protocol.

    public class pTextBoxEditingControl : pTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Text; }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) { Font = style.Font; }

        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) SelectAll(); }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete:
                    return true;
                case Keys.Up: case Keys.Down: case Keys.Enter:
                    return Multiline;
            }
            return !dataGridViewWantsInputKey;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// The cell makes it multiline; then Up, Down and Enter stay in the text.
    /// </summary>
    public class pMultiLineTextBoxEditingControl : pTextBoxEditingControl { }

    public class pSpecialDateTimePickerEditingControl : pSpecialDateTimePicker, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public pSpecialDateTimePickerEditingControl()
        {
            edtTextChanged += delegate { EditingControlValueChanged = true; };
        }

        public object EditingControlFormattedValue
        {
            get { return edt.Text; }
            set { edt.Text = Convert.ToString(value); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return edt.Text; }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) { edt.Font = style.Font; }

        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) edt.SelectAll(); }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Left || k == Keys.Right || k == Keys.Home || k == Keys.End || k == Keys.Delete || !dataGridViewWantsInputKey;
        }
    }

    public class pMulticolumnComboEditingControl : pMultiColumnCombo, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Text; }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style) { Font = style.Font; }

        public void PrepareEditingControlForEdit(bool selectAll) { }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Up || k == Keys.Down || k == Keys.PageUp || k == Keys.PageDown || k == Keys.Enter && DroppedDown || !dataGridViewWantsInputKey;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            base.OnSelectedIndexChanged(e);
        }
    }
}
