using System;
using System.Data;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    /// <summary>
    /// Raised by ucAdvancedSearch with the number of conditions on the panel and the number of active ones.
    /// </summary>
    public delegate void TFilterChanged(object sender, int fieldCount, int filterCount);

    /// <summary>
    /// Raised by one condition of ucAdvancedSearch when its operator, value or Active box changes.
    /// </summary>
    public delegate void TFilterChangedASI(object Sender);

    /// <summary>
    /// One condition of the quick search panel (ucAdvancedSearch): the field of the filter list (tFilters) picked by its
    /// ID, the Active box, and the operator and value editors of the field's type (String, SysEnum, Date, Numeric,
    /// Boolean). ucAdvancedSearch reads the editors to build the filter and to save the template. A SysEnum field offers
    /// the values of the SysEnums list named Fill_ + its field name.
    /// </summary>
    public class ucAdvancedSearchItem : UserControl
    {
        public struct TParams
        {
            public int ID;
            public string Name;
            public string FieldType;
            public string FieldName;
            public string Alias;
            public string FilterQuery;
        }

        public TParams Params;
        public event TFilterChangedASI FilterChanged = null;

        public pCheckBox chbActive = new pCheckBox();
        public pCheckBox chb = new pCheckBox();
        public pComboBox cbxStringFT = new pComboBox();
        public pTextBox tbStringFV = new pTextBox();
        public pComboBox cbxSysEnumFT = new pComboBox();
        public pComboBox cbxSysEnumFV = new pComboBox();
        public pComboBox cbxDateFT = new pComboBox();
        public DateTimePicker dtpDateFV = new DateTimePicker();
        public pComboBox cbxNumericFT = new pComboBox();
        public pTextBox tbNumericFV = new pTextBox();

        public ucAdvancedSearchItem()
        {
            Height = 26;
            chbActive.Width = 130;
            chbActive.Dock = DockStyle.Left;
            Controls.Add(chbActive);
            chbActive.CheckedChanged += OnChanged;
        }

        /// <summary>
        /// Loads the field FilterID and shows its editors with the operator index FilterType and the value as saved by
        /// ucAdvancedSearch (a SysEnum value is the list position, a date its text).
        /// </summary>
        public void Setup(int FilterID, object FilterType, string Value, bool Active)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".tFilters WHERE ID=@id",
                new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@id", FilterID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("ucAdvancedSearchItem.Setup error: " + ds.BasePackage.LogMessage);
                return;
            }
            DataRow row = ds.dataSet.Tables[0].Rows[0];
            Params.ID = FilterID;
            Params.Name = row["Name"].ToString();
            Params.FieldType = row["FieldType"].ToString();
            Params.FieldName = row["FieldName"].ToString();
            Params.Alias = row["Alias"].ToString();
            Params.FilterQuery = row["FilterQuery"].ToString();
            chbActive.Text = pLanguageClass.lngMain.TranslateOneValue(Params.Name);
            chbActive.Checked = Active;

            int ft = FilterType == null || FilterType == DBNull.Value ? -1 : Convert.ToInt32(FilterType);
            switch (Params.FieldType)
            {
                case "String":
                    AddEditors(cbxStringFT, ft, tbStringFV, "like %x%", "like x%", "like %x", "<>", "=");
                    tbStringFV.Text = Value;
                    break;
                case "SysEnum":
                    AddEditors(cbxSysEnumFT, ft, cbxSysEnumFV, "=", "<>");
                    System.Reflection.MethodInfo fill = typeof(SysEnums).GetMethod("Fill_" + Params.FieldName);
                    if (fill != null) fill.Invoke(null, new object[] { cbxSysEnumFV, false, false });
                    int pos;
                    if (int.TryParse(Value, out pos) && pos < cbxSysEnumFV.Items.Count) cbxSysEnumFV.SelectedIndex = pos;
                    break;
                case "Date":
                    AddEditors(cbxDateFT, ft, dtpDateFV, "=", "<>", ">", ">=", "<", "<=");
                    DateTime d;
                    if (DateTime.TryParse(Value, out d)) dtpDateFV.Value = d;
                    break;
                case "Numeric":
                    AddEditors(cbxNumericFT, ft, tbNumericFV, "=", "<>", ">", ">=", "<", "<=");
                    tbNumericFV.Text = Value;
                    break;
                case "Boolean":
                    chb.Dock = DockStyle.Fill;
                    Controls.Add(chb);
                    chb.BringToFront();
                    chb.CheckedChanged += OnChanged;
                    break;
            }
        }

        private void AddEditors(pComboBox operators, int selected, Control value, params string[] names)
        {
            operators.DropDownStyle = ComboBoxStyle.DropDownList;
            operators.Items.AddRange(names);
            if (selected < names.Length) operators.SelectedIndex = selected;
            operators.Width = 70;
            operators.Dock = DockStyle.Left;
            value.Dock = DockStyle.Fill;
            Controls.Add(value);
            Controls.Add(operators);
            value.BringToFront();
            operators.SelectedIndexChanged += OnChanged;
            value.TextChanged += OnChanged;
        }

        private void OnChanged(object sender, EventArgs e)
        {
            if (FilterChanged != null) FilterChanged(this);
        }
    }
}
