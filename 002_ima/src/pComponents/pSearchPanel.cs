namespace pComponents
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(pPanel), "Icons.pPanel.bmp"), ToolboxItem(true)]
    public class pSearchPanel : UserControl
    {
        private TKind CKind;
        public pCheckBox chb;
        public pComboBox cbx;
        private IContainer components = null;
        private string CTableName = "";
        private string CAlias = "";
        private string CFieldName = "";
        private string CSearchValue = "";
        private int FchbWidth = 0x6f;
        private pPanel pnBack;
        private pSpecialDateTimePicker pSpecialDateTime;
        private pNumericUpDown pudInt;
        private pTextBox txtText;
        private pTextBox txtValue;

        public pSearchPanel()
        {
            this.InitializeComponent();
            this.FillOperators();
            this.ShowEditors();
        }

        /// <summary>
        /// Editors are placed here from FchbWidth, with an offset of 0x91 (145). For the default
        /// width of 111 they start at x = 256, and the operator list starts at 111 + 9 = 120.
        /// </summary>
        private void pSearchPanel_Load(object sender, EventArgs e)
        {
            this.pudInt.Left = this.FchbWidth + 0x91;
            this.txtValue.Left = this.FchbWidth + 0x91;
            this.txtText.Left = this.FchbWidth + 0x91;
            this.pSpecialDateTime.Left = this.FchbWidth + 0x91;
            // The text editor stretches to the right edge, minus a 3-pixel margin.
            if (this.txtText.Visible)
            {
                this.txtText.Width = (this.Width - this.txtText.Left) - 3;
            }
            // Editors start enabled only if the box is already ticked, so an unticked panel cannot
            // be edited.
            this.cbx.Enabled = this.chb.Checked;
            this.chb.Width = this.FchbWidth;
            this.cbx.Left = this.FchbWidth + 9;
            if (this.pudInt.Visible)
            {
                this.pudInt.Enabled = this.chb.Checked;
            }
            if (this.txtValue.Visible)
            {
                this.txtValue.Enabled = this.chb.Checked;
            }
            if (this.txtText.Visible)
            {
                this.txtText.Enabled = this.chb.Checked;
            }
            if (this.pSpecialDateTime.Visible)
            {
                this.pSpecialDateTime.Enabled = this.chb.Checked;
            }
        }

        /// <summary>
        /// Only the text editor follows the panel width; the other editors keep their designer
        /// size.
        /// </summary>
        private void pSearchPanel_Resize(object sender, EventArgs e)
        {
            if (this.txtText.Visible)
            {
                this.txtText.Width = (this.Width - this.txtText.Left) - 3;
            }
        }

        /// <summary>
        /// Ticking the box resets the operator to the first entry and moves focus to the visible
        /// editor. Unticking disables them and keeps their values.
        /// </summary>
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            this.cbx.Enabled = this.chb.Checked;
            if (this.cbx.Enabled)
            {
                this.cbx.SelectedIndex = 0;
            }
            if (this.pudInt.Visible)
            {
                this.pudInt.Enabled = this.chb.Checked;
                if (this.pudInt.Enabled)
                {
                    this.pudInt.Focus();
                }
            }
            if (this.txtValue.Visible)
            {
                this.txtValue.Enabled = this.chb.Checked;
                if (this.txtValue.Enabled)
                {
                    this.txtValue.Focus();
                }
            }
            if (this.txtText.Visible)
            {
                this.txtText.Enabled = this.chb.Checked;
                if (this.txtText.Enabled)
                {
                    this.txtText.Focus();
                }
            }
            if (this.pSpecialDateTime.Visible)
            {
                this.pSpecialDateTime.Enabled = this.chb.Checked;
                if (this.pSpecialDateTime.Enabled)
                {
                    this.pSpecialDateTime.Focus();
                }
            }
        }

        /// <summary>
        /// At most one value editor is visible per kind. Boolean and combo kinds take their value
        /// from the operator list alone.
        /// </summary>
        private void ShowEditors()
        {
            switch (this.CKind)
            {
                case TKind.pText:
                    this.txtText.Visible = true;
                    this.pudInt.Visible = false;
                    this.txtValue.Visible = false;
                    this.pSpecialDateTime.Visible = false;
                    break;

                case TKind.pNumber:
                    this.txtText.Visible = false;
                    this.pudInt.Visible = false;
                    this.txtValue.Visible = true;
                    this.pSpecialDateTime.Visible = false;
                    break;

                case TKind.pInteger:
                    this.txtText.Visible = false;
                    this.pudInt.Visible = true;
                    this.txtValue.Visible = false;
                    this.pSpecialDateTime.Visible = false;
                    break;

                case TKind.pDate:
                    this.txtText.Visible = false;
                    this.pudInt.Visible = false;
                    this.txtValue.Visible = false;
                    this.pSpecialDateTime.Visible = true;
                    break;

                case TKind.pBoolean:
                    this.txtText.Visible = false;
                    this.pudInt.Visible = false;
                    this.txtValue.Visible = false;
                    this.pSpecialDateTime.Visible = false;
                    break;

                case TKind.pCombo:
                    this.txtText.Visible = false;
                    this.pudInt.Visible = false;
                    this.txtValue.Visible = false;
                    this.pSpecialDateTime.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Each item's position is the SelectedIndex that the Get*FilterString methods switch on.
        /// Keep the order here and the case numbers there in step.
        /// </summary>
        private void FillOperators()
        {
            this.cbx.Items.Clear();
            switch (this.CKind)
            {
                case TKind.pText:
                    this.cbx.Items.Add("Contains");
                    this.cbx.Items.Add("Begins With");
                    this.cbx.Items.Add("Doesn't Contain");
                    this.cbx.Items.Add("=");
                    this.cbx.Items.Add("Not =");
                    this.cbx.Items.Add("In(com. Separeted");
                    return;

                case TKind.pNumber:
                    this.cbx.Items.Add("=");
                    this.cbx.Items.Add(">");
                    this.cbx.Items.Add("<");
                    this.cbx.Items.Add(">=");
                    return;

                case TKind.pInteger:
                    this.cbx.Items.Add("=");
                    this.cbx.Items.Add(">");
                    this.cbx.Items.Add("<");
                    this.cbx.Items.Add(">=");
                    return;

                case TKind.pDate:
                    this.cbx.Items.Add("=");
                    this.cbx.Items.Add(">");
                    this.cbx.Items.Add("<");
                    this.cbx.Items.Add(">=");
                    return;

                // Index 0 becomes "= 1" and index 1 becomes "= 0" in GetBoolFilterString, and
                // "true" / "false" in GetFilterValue.
                case TKind.pBoolean:
                    this.cbx.Items.Add("Checked");
                    this.cbx.Items.Add("Not Checked");
                    break;
            }
        }

        /// <summary>
        /// Returns an empty string for an unknown kind or an unmatched operator index. Callers can
        /// treat "" as "no condition".
        /// </summary>
        public string GetFilterString()
        {
            switch (this.CKind)
            {
                case TKind.pText:
                    return this.GetStrFilterString();

                case TKind.pBoolean:
                    return this.GetBoolFilterString();

                case TKind.pDate:
                    return this.GetDateFilterString();

                case TKind.pInteger:
                    return this.GetIntFilterString();

                case TKind.pNumber:
                    return this.GetNumFilterString();

                case TKind.pCombo:
                    return this.GetCboFilterString();
            }
            return "";
        }

        private string GetCboFilterString()
        {
            string str = "";
            // An empty alias leaves the field name unqualified; otherwise it becomes
            // "alias.field".
            if (this.CAlias != "")
            {
                str = this.CAlias + ".";
            }
            // The selected position in the list is compared as a number, not the item text.
            return (str + this.CFieldName + " = " + this.cbx.SelectedIndex.ToString().Replace("'", "''"));
        }

        private string GetDateFilterString()
        {
            string str = "";
            if (this.CAlias != "")
            {
                str = this.CAlias + ".";
            }
            if (this.pSpecialDateTime.Value == -1)
            {
                return "";
            }
            switch (this.cbx.SelectedIndex)
            {
                case 0:
                    // The date is inserted as the picker's numeric value, not as a quoted date
                    // literal.
                    return (str + this.CFieldName + " = " + this.pSpecialDateTime.Value.ToString());

                case 1:
                    return (str + this.CFieldName + " > " + this.pSpecialDateTime.Value.ToString());

                case 2:
                    return (str + this.CFieldName + " < " + this.pSpecialDateTime.Value.ToString());

                case 3:
                    return (str + this.CFieldName + " >= " + this.pSpecialDateTime.Value.ToString());
            }
            return "";
        }

        private string GetBoolFilterString()
        {
            string str = "";
            if (this.CAlias != "")
            {
                str = this.CAlias + ".";
            }
            switch (this.cbx.SelectedIndex)
            {
                case 0:
                    return (str + this.CFieldName + " = 1");

                case 1:
                    return (str + this.CFieldName + " = 0");
            }
            return "";
        }

        public string GetFilterValue()
        {
            switch (this.CKind)
            {
                case TKind.pText:
                    return this.txtText.Text;

                case TKind.pBoolean:
                    if (this.cbx.SelectedIndex == 0)
                    {
                        return "true";
                    }
                    if (this.cbx.SelectedIndex == 1)
                    {
                        return "false";
                    }
                    break;

                case TKind.pDate:
                    // -1 is the picker's "no date" value, set in InitializeComponent. In that case
                    // an empty string is returned.
                    if (this.pSpecialDateTime.Value != -1)
                    {
                        return this.pSpecialDateTime.Value.ToString();
                    }
                    break;

                case TKind.pInteger:
                    return this.pudInt.Value.ToString();

                case TKind.pNumber:
                    return this.txtValue.Text;
            }
            return "";
        }

        private string GetIntFilterString()
        {
            string str = "";
            if (this.CAlias != "")
            {
                str = this.CAlias + ".";
            }
            switch (this.cbx.SelectedIndex)
            {
                case 0:
                    return (str + this.CFieldName + " = " + this.pudInt.Value.ToString());

                case 1:
                    return (str + this.CFieldName + " > " + this.pudInt.Value.ToString());

                case 2:
                    return (str + this.CFieldName + " < " + this.pudInt.Value.ToString());

                case 3:
                    return (str + this.CFieldName + " >= " + this.pudInt.Value.ToString());
            }
            return "";
        }

        private string GetNumFilterString()
        {
            string str = "";
            if (this.CAlias != "")
            {
                str = this.CAlias + ".";
            }
            string num = this.GetNumLiteral();
            // An empty or unparsable number yields an empty condition instead of a broken
            // comparison.
            if (num == null)
            {
                return "";
            }
            switch (this.cbx.SelectedIndex)
            {
                case 0:
                    return (str + this.CFieldName + " = " + num);

                case 1:
                    return (str + this.CFieldName + " > " + num);

                case 2:
                    return (str + this.CFieldName + " < " + num);

                case 3:
                    return (str + this.CFieldName + " >= " + num);
            }
            return "";
        }

        /// <summary>
        /// Parses in the user's culture but writes with the invariant culture and the round-trip
        /// format, so the condition always uses a dot as decimal separator. For example, "1.234,5"
        /// typed under a German culture becomes "1234.5". Returns null when the text does not parse
        /// or gives NaN or infinity.
        /// </summary>
        private string GetNumLiteral()
        {
            double num;
            if (!double.TryParse(this.txtValue.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out num) || double.IsNaN(num) || double.IsInfinity(num))
            {
                return null;
            }
            return num.ToString("R", CultureInfo.InvariantCulture);
        }

        private string GetStrFilterString()
        {
            string str = "";
            if (this.CAlias != "")
            {
                str = this.CAlias + ".";
            }
            switch (this.cbx.SelectedIndex)
            {
                case 0:
                    // Single quotes in the entered text are doubled so they stay inside the quoted
                    // literal.
                    return (str + this.CFieldName + " like '%" + this.txtText.Text.Replace("'", "''") + "%'");

                case 1:
                    return (str + this.CFieldName + " like '" + this.txtText.Text.Replace("'", "''") + "%'");

                case 2:
                    return (str + this.CFieldName + " not like '%" + this.txtText.Text.Replace("'", "''") + "%'");

                case 3:
                    return (str + this.CFieldName + " like '%" + this.txtText.Text.Replace("'", "''") + "'");

                case 4:
                    return (str + this.CFieldName + " <> '" + str + this.CFieldName + "'");

                case 5:
                    return (str + this.CFieldName + " in (" + str + this.CFieldName + ")");
            }
            return "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pSpecialDateTime = new pSpecialDateTimePicker();
            this.pnBack = new pPanel();
            this.cbx = new pComboBox();
            this.chb = new pCheckBox();
            this.txtText = new pTextBox();
            this.txtValue = new pTextBox();
            this.pudInt = new pNumericUpDown();
            this.pudInt.BeginInit();
            base.SuspendLayout();
            this.pSpecialDateTime.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.pSpecialDateTime.Location = new Point(241, 1);
            this.pSpecialDateTime.Name = "pSpecialDateTime";
            this.pSpecialDateTime.Size = new Size(0x72, 0x16);
            this.pSpecialDateTime.TabIndex = 3;
            this.pSpecialDateTime.UseShortTimeFormat = false;
            this.pSpecialDateTime.Value = -1L;
            this.pnBack.BackColor = Color.Gainsboro;
            this.pnBack.Dock = DockStyle.Bottom;
            this.pnBack.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            this.pnBack.GradientStartColor = Color.FromArgb(210, 230, 0xff);
            this.pnBack.Location = new Point(0, 0x18);
            this.pnBack.Name = "pnBack";
            this.pnBack.Size = new Size(0x1ce, 1);
            this.pnBack.TabIndex = 2;
            this.cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx.FormattingEnabled = true;
            this.cbx.Location = new Point(120, 1);
            this.cbx.Name = "cbx";
            this.cbx.Size = new Size(0x73, 0x15);
            this.cbx.TabIndex = 1;
            this.cbx.TranslateIt = true;
            this.chb.Location = new Point(3, 3);
            this.chb.Name = "chb";
            this.chb.Size = new Size(0x6f, 0x12);
            this.chb.TabIndex = 0;
            this.chb.Text = "Special Filtering";
            this.chb.UseVisualStyleBackColor = true;
            this.chb.CheckedChanged += new EventHandler(this.chb_CheckedChanged);
            this.txtText.BackColor = Color.White;
            this.txtText.DefaultValue = double.NaN;
            this.txtText.Font = new Font("Tahoma", 9f);
            this.txtText.Location = new Point(241, 1);
            this.txtText.Name = "txtText";
            this.txtText.pColor = Color.White;
            this.txtText.pFont = new Font("Tahoma", 9f);
            this.txtText.pNegativeColor = Color.Red;
            this.txtText.pNegativeFont = new Font("Tahoma", 9f);
            this.txtText.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.txtText.pReadOnlyFont = new Font("Tahoma", 9f);
            this.txtText.pType = TEditType.etText;
            this.txtText.Size = new Size(0xd8, 0x16);
            this.txtText.TabIndex = 5;
            this.txtText.Value = "";
            this.txtValue.BackColor = Color.White;
            this.txtValue.DefaultValue = double.NaN;
            this.txtValue.Font = new Font("Tahoma", 9f);
            this.txtValue.Location = new Point(241, 1);
            this.txtValue.Name = "txtValue";
            this.txtValue.pColor = Color.White;
            this.txtValue.pFont = new Font("Tahoma", 9f);
            this.txtValue.pNegativeColor = Color.Red;
            this.txtValue.pNegativeFont = new Font("Tahoma", 9f);
            this.txtValue.pReadOnlyColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.txtValue.pReadOnlyFont = new Font("Tahoma", 9f);
            this.txtValue.pType = TEditType.etFloat;
            this.txtValue.Size = new Size(0x5c, 0x16);
            this.txtValue.TabIndex = 6;
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            this.txtValue.Value = null;
            this.pudInt.Location = new Point(241, 2);
            this.pudInt.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.pudInt.Name = "pudInt";
            this.pudInt.Size = new Size(0x72, 20);
            this.pudInt.TabIndex = 4;
            this.pudInt.TextAlign = HorizontalAlignment.Right;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pSpecialDateTime);
            base.Controls.Add(this.pnBack);
            base.Controls.Add(this.cbx);
            base.Controls.Add(this.chb);
            base.Controls.Add(this.txtText);
            base.Controls.Add(this.txtValue);
            base.Controls.Add(this.pudInt);
            base.Name = "pSearchPanel";
            base.Size = new Size(0x1ce, 0x19);
            base.Load += new EventHandler(this.pSearchPanel_Load);
            base.Resize += new EventHandler(this.pSearchPanel_Resize);
            this.pudInt.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// CKind starts as pNumber, the first enum member, whose operators and editor the
        /// constructor sets. The setter only refills operators and switches editors when the value
        /// changes.
        /// </summary>
        [Category("_Special"), Description("Specifies the kind of the control")]
        public TKind Kind
        {
            get
            {
                return this.CKind;
            }
            set
            {
                if (this.CKind != value)
                {
                    this.CKind = value;
                    this.FillOperators();
                    this.ShowEditors();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Sets the bounds of the whole-number editor only. The designer sets Maximum to 0, so set
        /// this before entering positive integers.
        /// </summary>
        [Category("_Special"), Description("")]
        public decimal NumMaxValue
        {
            get
            {
                return this.pudInt.Maximum;
            }
            set
            {
                this.pudInt.Maximum = value;
            }
        }

        [Description(""), Category("_Special")]
        public decimal NumMinValue
        {
            get
            {
                return this.pudInt.Minimum;
            }
            set
            {
                this.pudInt.Minimum = value;
            }
        }

        /// <summary>
        /// The raw string is stored even when conversion to the editor's type fails. The empty
        /// catch hides that failure, so the editor keeps its old value.
        /// </summary>
        [Category("_Special"), Description("")]
        public string SearchValue
        {
            get
            {
                return this.CSearchValue;
            }
            set
            {
                this.CSearchValue = value;
                try
                {
                    if (this.CKind == TKind.pText)
                    {
                        this.txtText.Text = value;
                    }
                    if (this.Kind == TKind.pDate)
                    {
                        // Dates are given as whole numbers, the same numeric form the picker's
                        // Value uses.
                        this.pSpecialDateTime.Value = Convert.ToInt32(value);
                    }
                    if (this.Kind == TKind.pInteger)
                    {
                        this.pudInt.Value = Convert.ToInt32(value);
                    }
                    if (this.Kind == TKind.pNumber)
                    {
                        this.txtValue.Text = Convert.ToDouble(value).ToString();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Moves only the check box and the operator list. Value editors are repositioned from
        /// FchbWidth only in the Load handler.
        /// </summary>
        [Category("_Special"), Description("")]
        public int chbWidth
        {
            get
            {
                return this.FchbWidth;
            }
            set
            {
                this.FchbWidth = value;
                this.chb.Width = this.FchbWidth;
                this.cbx.Left = value + 9;
            }
        }

        [Description(""), Category("_Special")]
        public string DisplayText
        {
            get
            {
                return this.chb.Text;
            }
            set
            {
                this.chb.Text = value;
            }
        }

        [Category("_Special"), Description("")]
        public string FieldName
        {
            get
            {
                return this.CFieldName;
            }
            set
            {
                this.CFieldName = value;
            }
        }

        [Category("_Special"), Description("")]
        public string TableName
        {
            get
            {
                return this.CTableName;
            }
            set
            {
                this.CTableName = value;
            }
        }

        [Category("_Special"), Description("")]
        public string Alias
        {
            get
            {
                return this.CAlias;
            }
            set
            {
                this.CAlias = value;
            }
        }

        /// <summary>
        /// The order of members sets the default kind: pNumber is 0, the value an unset field
        /// holds.
        /// </summary>
        public enum TKind
        {
            pNumber,
            pBoolean,
            pText,
            pInteger,
            pDate,
            pCombo
        }
    }
}
