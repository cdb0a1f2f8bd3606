/*
 * One filter row for a search form: a check box switches the filter on, a combo box picks an
 * operator, and one editor chosen by Kind takes the value. Setting Kind rebuilds the operator list
 * and shows the matching editor; SearchValue then writes into that editor, so Kind must be set
 * first. GetFilterString turns the alias, the field name, the operator index and the editor value
 * into a SQL-style condition, while GetFilterValue returns only the value. Load lays out the
 * editors using chbWidth, and the check box handler enables them and sets the first operator.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace pComponents
{
	[ToolboxBitmap(typeof(pPanel), "Icons.pPanel.bmp")]
    [ToolboxItem(true)]
	public class pSearchPanel : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose skips it for as long as it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public pComponents.pCheckBox ToggleCheck;
        public pComponents.pComboBox FilterCombo;
        private pComponents.pPanel pPanel1;
        private pComponents.pSpecialDateTimePicker dtp;
        private pComponents.pNumericUpDown edtInt;
        private pComponents.pTextBox edtStr;
        private pComponents.pTextBox edtNum;
        
        /// <summary>
        /// Each kind selects one operator list and at most one editor; pBoolean and pCombo show no
        /// editor and rely on the combo box alone.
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

        /// <summary>
        /// Defaults to pNumber, the first enum member.
        /// </summary>
        private TKind FKind;
        [Category("_Special"), Description("Specifies the kind of the control")]
        public TKind Kind
        {
            get
            {
                return FKind;
            }
            set
            {
                // Setting the kind it already has does nothing. A new panel is already pNumber, and
                // its operator list and editor visibility are set in the constructor.
                if (FKind != value)
                {
                    FKind = value;
                    // Items.Clear inside SetFilterCombo resets SelectedIndex to -1, so after a
                    // kind change GetFilterString returns no condition until an operator is chosen
                    // or the check box is ticked again.
                    SetFilterCombo();
                    SetVisibleControl();
                    this.Invalidate();
                }
            }
        }

        [Category("_Special"), Description("")]
        public string DisplayText
        {
            get
            {
                // The filter's caption is the check box text itself, so no separate label is
                // needed.
                return this.ToggleCheck.Text;
            }
            set
            {
                this.ToggleCheck.Text = value;
            }
        }
        
        private string FTableName="";
        [Category("_Special"), Description("")]
        public string TableName
        {
            get
            {
                return FTableName;
            }
            set
            {
                FTableName = value;
            }
        }

        /// <summary>
        /// When not empty, the alias becomes a prefix such as "e." in front of the field name in
        /// every condition; when empty, the bare field name is used.
        /// </summary>
        private string FAlias="";
        [Category("_Special"),Description("")]
        public string Alias
        {
            get
            {
                return FAlias;
            }
            set
            {
                FAlias = value;
            }
        }


        private string FFieldName = "";
        [Category("_Special"), Description("")]
        public string FieldName
        {
            get
            {
                return FFieldName;
            }
            set
            {
                FFieldName = value;
            }
        }


        private string FSearchValue="";
        [Category("_Special"),Description("")]
        public string SearchValue
        {
            get
            {
                return FSearchValue;
            }
            set
            {
                // The string is stored before any conversion, and every failure is swallowed. For
                // example, with Kind pInteger and the value "abc", Convert throws and edtInt keeps
                // its previous value while SearchValue still returns "abc".
                FSearchValue = value;
                try
                {
                    if (this.FKind == TKind.pText)
                    {
                        this.edtStr.Text = value;
                    }
                    if (this.Kind == TKind.pDate)
                    {
                        // The date picker holds its date as an int, and -1 elsewhere in this class
                        // means no date.
                        this.dtp.Value = Convert.ToInt32(value);
                    }
                    if (this.Kind == TKind.pInteger)
                    {
                        // NumericUpDown throws if the value is outside Minimum and Maximum, and
                        // the catch below absorbs this, so an out-of-range value leaves the editor
                        // unchanged.
                        this.edtInt.Value = Convert.ToInt32(value);
                    }
                    if (this.Kind == TKind.pNumber)
                    {
                        // The value goes through double and back to a string, which normalises the
                        // text; "007", for example, is shown as "7".
                        this.edtNum.Text = Convert.ToDouble(value).ToString();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Both bounds apply only to the integer editor; the number and date editors have no limits
        /// here.
        /// </summary>
        [Category("_Special"), Description("")]
        public decimal NumMinValue
        {
            get
            {
                return this.edtInt.Minimum;
            }
            set
            {
                this.edtInt.Minimum = value;
            }
        }

        [Category("_Special"), Description("")]
        public decimal NumMaxValue
        {
            get
            {
                return this.edtInt.Maximum;
            }
            set
            {
                this.edtInt.Maximum = value;
            }
        }

        /// <summary>
        /// The default of 111 equals the check box width set in InitializeComponent.
        /// </summary>
        int FchbWidth=111;
        [Category("_Special"), Description("")]
        public int chbWidth
        {
            get
            {
                return FchbWidth;
            }
            set
            {
                FchbWidth = value;
                ToggleCheck.Width = FchbWidth;
                // The combo box sits 9 pixels to the right of the check box: 111 + 9 = 120, which
                // is its designer position. The editors do not move here; only Load places them.
                FilterCombo.Left = value + 9;
            }
        }

        /// <summary>
        /// Every kind sets all four editors explicitly, so switching kinds never leaves two editors
        /// visible at once.
        /// </summary>
        private void SetVisibleControl()
        {
            switch (FKind)
            { 
                case TKind.pBoolean:
                    edtStr.Visible=false;
                    edtInt.Visible=false;
                    edtNum.Visible=false;
                    dtp.Visible = false;
                    break;
                case TKind.pDate:
                    edtStr.Visible=false;
                    edtInt.Visible=false;
                    edtNum.Visible=false;
                    dtp.Visible = true;
                    break;
                case TKind.pInteger:
                    edtStr.Visible = false;
                    edtInt.Visible = true;
                    edtNum.Visible=false;
                    dtp.Visible = false;
                    break;
                case TKind.pNumber:
                    edtStr.Visible = false;
                    edtInt.Visible = false;
                    edtNum.Visible=true;
                    dtp.Visible = false;
                    break;
                case TKind.pCombo:
                    edtStr.Visible = false;
                    edtInt.Visible = false;
                    edtNum.Visible = false;
                    dtp.Visible = false;
                    break;
                case TKind.pText:
                    edtStr.Visible=true;
                    edtInt.Visible=false;
                    edtNum.Visible=false;
                    dtp.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The order of Add calls fixes the indexes that the Get*FilterString methods switch on;
        /// for number, integer and date, index 2 "smaller or equal" becomes "&lt;=". The pCombo
        /// kind gets no items here.
        /// </summary>
        private void SetFilterCombo()
        {
            FilterCombo.Items.Clear();
            switch (FKind)
            {
                case TKind.pBoolean:
                    FilterCombo.Items.Add("Yes");
                    FilterCombo.Items.Add("No");
                    break;
                case TKind.pNumber:
                    FilterCombo.Items.Add("equal");
                    FilterCombo.Items.Add("not equal");
                    FilterCombo.Items.Add("smaller or equal");
                    FilterCombo.Items.Add("bigger or equal");
                    break;
                case TKind.pInteger:
                    FilterCombo.Items.Add("equal");
                    FilterCombo.Items.Add("not equal");
                    FilterCombo.Items.Add("smaller or equal");
                    FilterCombo.Items.Add("bigger or equal");
                    break;
                case TKind.pDate:
                    FilterCombo.Items.Add("equal");
                    FilterCombo.Items.Add("not equal");
                    FilterCombo.Items.Add("smaller or equal");
                    FilterCombo.Items.Add("bigger or equal");
                    break;
                case TKind.pText:
                    FilterCombo.Items.Add("contains");
                    FilterCombo.Items.Add("not contains");
                    FilterCombo.Items.Add("starts with");
                    FilterCombo.Items.Add("ends with");
                    FilterCombo.Items.Add("is empty");
                    FilterCombo.Items.Add("is not empty");
                    break;
            }
        }

        /// <summary>
        /// An empty result means no condition: no operator is chosen (SelectedIndex -1), the
        /// number text does not parse, or the date is empty.
        /// </summary>
        public string GetFilterString()
        {
            // Each kind has its own builder; a kind with no case returns an empty string.
            switch (FKind)
            {
                case TKind.pText:
                    return GetStringFilterString();
                case TKind.pBoolean:
                    return GetBooleanFilterString();
                case TKind.pDate:
                    return GetDateFilterString();
                case TKind.pInteger:
                    return GetIntegerFilterString();
                case TKind.pNumber:
                    return GetNumberFilterString();
                case TKind.pCombo:
                    return GetComboFilterString();
                default:
                    return "";
            }
        }

        /// <summary>
        /// The condition compares the field with the selected position in the list, not with the
        /// item text. For example, alias "e", field "Type" and index 2 give "e.Type=2".
        /// </summary>
        private string GetComboFilterString()
        {
            string s = "";
            if (FAlias != "")
            {
                s = FAlias + ".";
            }
            return s + FFieldName + "=" + FilterCombo.SelectedIndex.ToString().Replace("'", "''");
        }

        private string GetNumberFilterString()
        {
            string s="";
            if (FAlias!="")
            {
                s=FAlias+".";
            }
            double number;
            if (!double.TryParse(this.edtNum.Text, out number))
            {
                return "";
            }
            // Parsing uses the current culture, but output uses the invariant culture, so the
            // decimal separator in the condition is always a dot. For example, "3,5" under a comma
            // culture becomes 3.5.
            string n = number.ToString(CultureInfo.InvariantCulture);
            switch (this.FilterCombo.SelectedIndex)
            {
                case 0:
                    return s + FFieldName + "=" + n;
                case 1:
                    return s + FFieldName + "<>" + n;
                case 2:
                    return s + FFieldName + "<=" + n;
                case 3:
                    return s + FFieldName + ">=" + n;
                default:
                    return "";
            }
        }

        private string GetIntegerFilterString()
        {
            string s = "";
            if (FAlias != "")
            {
                s = FAlias + ".";
            }
            // For example, with no alias, field "Age", index 3 and value 30, the result is
            // "Age>=30".
            switch (this.FilterCombo.SelectedIndex)
            {
                case 0:
                    return s + FFieldName + "=" + this.edtInt.Value.ToString();
                case 1:
                    return s + FFieldName + "<>" + this.edtInt.Value.ToString();
                case 2:
                    return s + FFieldName + "<=" + this.edtInt.Value.ToString();
                case 3:
                    return s + FFieldName + ">=" + this.edtInt.Value.ToString();
                default:
                    return "";
            }
        }

        private string GetDateFilterString()
        {
            string s = "";
            if (FAlias != "")
            {
                s = FAlias + ".";
            }
            // An empty date returns no condition before the operator is even looked at.
            if (this.dtp.Value == -1)
            {
                return "";
            }
            switch (this.FilterCombo.SelectedIndex)
            {
                case 0:
                    return s + FFieldName + "=" + this.dtp.Value.ToString();
                case 1:
                    return s + FFieldName + "<>" + this.dtp.Value.ToString();
                case 2:
                    return s + FFieldName + "<=" + this.dtp.Value.ToString();
                case 3:
                    return s + FFieldName + ">=" + this.dtp.Value.ToString();
                default:
                    return "";
            }
        }

        private string GetBooleanFilterString()
        {
            string s = "";
            if (FAlias != "")
            {
                s = FAlias + ".";
            }
            // "Yes" at index 0 compares the field with 1, and "No" at index 1 compares it with 0.
            switch (this.FilterCombo.SelectedIndex)
            {
                case 0:
                    return s + FFieldName + "=" + "1";
                case 1:
                    return s + FFieldName + "=" + "0";
                default:
                    return "";
            }
        }

        private string GetStringFilterString()
        {
            string s = "";
            if (FAlias != "")
            {
                s = FAlias + ".";
            }
            switch (FilterCombo.SelectedIndex)
            {
                case 0:
                    // Single quotes are doubled so the text stays inside the literal, so "it's"
                    // becomes like '%it''s%'. Cases 2 and 3 anchor the pattern at the start or at
                    // the end.
                    return s + FFieldName + " like '%" + edtStr.Text.Replace("'", "''") + "%'";
                case 1:
                    return s + FFieldName + " not like '%" + edtStr.Text.Replace("'", "''") + "%'";
                case 2:
                    return s + FFieldName + " like '" + edtStr.Text.Replace("'", "''") + "%'";
                case 3:
                    return s + FFieldName + " like '%" + edtStr.Text.Replace("'", "''") + "'";
                case 4:
                    // "is empty" matches both an empty string and NULL, and "is not empty"
                    // requires neither.
                    return s + FFieldName + " ='' or " + s + FFieldName + " is null";
                case 5:
                    return s + FFieldName + " <>'' and " + s + FFieldName + " is not null";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the bare value without the field or operator. For pBoolean the value comes from
        /// the operator index, and pCombo falls to the default empty string.
        /// </summary>
        public string GetFilterValue()
        {
            switch (this.FKind)
            {
                case TKind.pText:
                    return this.edtStr.Text;
                case TKind.pBoolean:
                    if (this.FilterCombo.SelectedIndex == 0) return "1";
                    if (this.FilterCombo.SelectedIndex == 1) return "0";
                    return "";
                case TKind.pDate:
                    if (this.dtp.Value != -1)
                    {
                        return this.dtp.Value.ToString();
                    }
                    else
                    {
                        return "";
                    }
                case TKind.pInteger:
                    // Unlike GetFilterString, this returns the integer even when no operator is
                    // chosen.
                    return this.edtInt.Value.ToString();
                case TKind.pNumber:
                    return this.edtNum.Text;
                default:
                    return "";
            }
        }

        public pSearchPanel()
        {
            // InitializeComponent must run first because both helpers use the child controls it
            // creates.
            InitializeComponent();
            SetFilterCombo();
            SetVisibleControl();
        }


        /// <summary>
        /// Only the text editor stretches, ending 3 pixels before the right edge. For example, a
        /// width of 462 with the editor at 256 gives 462 - 256 - 3 = 203.
        /// </summary>
        private void pSearchPanel_Resize(object sender, EventArgs e)
        {
            if (this.edtStr.Visible)
            {
                this.edtStr.Width = this.Width - this.edtStr.Left - 3;
            }
        }

        private void pSearchPanel_Load(object sender, EventArgs e)
        {
            // Editors start 145 pixels after the check box width, so the default 111 puts them at
            // 256.
            this.edtInt.Left = FchbWidth+145;
            this.edtNum.Left = FchbWidth+145;
            this.edtStr.Left = FchbWidth+145;
            this.dtp.Left = FchbWidth + 145;
            if (this.edtStr.Visible)
            {
                this.edtStr.Width = this.Width - this.edtStr.Left - 3;
            }
            // Enabled states follow the check box, so an unticked filter starts with its operator
            // and its value locked.
            FilterCombo.Enabled = ToggleCheck.Checked;
            ToggleCheck.Width=FchbWidth;
            FilterCombo.Left = FchbWidth + 9;
            if (this.edtInt.Visible)
            {
                this.edtInt.Enabled = this.ToggleCheck.Checked;
            }
            if (this.edtNum.Visible)
            {
                this.edtNum.Enabled = this.ToggleCheck.Checked;
            }
            if (this.edtStr.Visible)
            {
                this.edtStr.Enabled = this.ToggleCheck.Checked;
            }
            if (this.dtp.Visible)
            {
                this.dtp.Enabled = this.ToggleCheck.Checked;
            }
        }

        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only disables the combo box and keeps its SelectedIndex, so
            // GetFilterString does not depend on the check box; callers have to read
            // ToggleCheck.Checked themselves.
            this.FilterCombo.Enabled = this.ToggleCheck.Checked;
            if (this.FilterCombo.Enabled) 
            {
                // Ticking picks the first operator, so a condition can be built at once without
                // opening the list.
                this.FilterCombo.SelectedIndex = 0;
            }
            if (this.edtInt.Visible)
            {
                this.edtInt.Enabled = this.ToggleCheck.Checked;
                if (this.edtInt.Enabled)
                {
                    // Only one editor is visible for a given kind, so at most one of these Focus
                    // calls runs; pBoolean and pCombo leave focus where it was.
                    this.edtInt.Focus();
                }
            }
            if (this.edtNum.Visible)
            {
                this.edtNum.Enabled = this.ToggleCheck.Checked;
                if (this.edtNum.Enabled) 
                {
                    this.edtNum.Focus();
                }
            }
            if (this.edtStr.Visible)
            {
                this.edtStr.Enabled = this.ToggleCheck.Checked;
                if (this.edtStr.Enabled)
                {
                    this.edtStr.Focus();
                }
            }
            if (this.dtp.Visible)
            {
                this.dtp.Enabled = this.ToggleCheck.Checked;
                if (this.dtp.Enabled)
                {
                    this.dtp.Focus();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child controls are released by the base Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.pPanel1 = new pComponents.pPanel();
            this.FilterCombo = new pComponents.pComboBox();
            this.ToggleCheck = new pComponents.pCheckBox();
            this.edtStr = new pComponents.pTextBox();
            this.edtNum = new pComponents.pTextBox();
            this.edtInt = new pComponents.pNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.edtInt)).BeginInit();
            this.SuspendLayout();
            // 
            // dtp
            // 
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(241, 1);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(114, 22);
            this.dtp.TabIndex = 3;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // pPanel1
            // 
            this.pPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 24);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(462, 1);
            this.pPanel1.TabIndex = 2;
            // 
            // FilterCombo
            // 
            this.FilterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterCombo.FormattingEnabled = true;
            this.FilterCombo.Location = new System.Drawing.Point(120, 1);
            this.FilterCombo.Name = "cbx";
            this.FilterCombo.Size = new System.Drawing.Size(115, 21);
            this.FilterCombo.TabIndex = 1;
            this.FilterCombo.TranslateIt = true;
            // 
            // ToggleCheck
            // 
            this.ToggleCheck.Location = new System.Drawing.Point(3, 3);
            this.ToggleCheck.Name = "chb";
            this.ToggleCheck.Size = new System.Drawing.Size(111, 18);
            this.ToggleCheck.TabIndex = 0;
            this.ToggleCheck.Text = "pCheckBox1";
            this.ToggleCheck.UseVisualStyleBackColor = true;
            this.ToggleCheck.CheckedChanged += new System.EventHandler(this.chb_CheckedChanged);
            // 
            // edtStr
            // 
            this.edtStr.BackColor = System.Drawing.Color.White;
            this.edtStr.DefaultValue = double.NaN;
            this.edtStr.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtStr.Location = new System.Drawing.Point(241, 1);
            this.edtStr.Name = "edtStr";
            this.edtStr.pColor = System.Drawing.Color.White;
            this.edtStr.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtStr.pNegativeColor = System.Drawing.Color.Red;
            this.edtStr.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtStr.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtStr.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtStr.pType = TEditType.etText;
            this.edtStr.Size = new System.Drawing.Size(216, 22);
            this.edtStr.TabIndex = 5;
            this.edtStr.Value = "";
            // 
            // edtNum
            // 
            this.edtNum.BackColor = System.Drawing.Color.White;
            this.edtNum.DefaultValue = double.NaN;
            this.edtNum.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtNum.Location = new System.Drawing.Point(241, 1);
            this.edtNum.Name = "edtNum";
            this.edtNum.pColor = System.Drawing.Color.White;
            this.edtNum.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtNum.pNegativeColor = System.Drawing.Color.Red;
            this.edtNum.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtNum.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtNum.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtNum.pType = TEditType.etFloat;
            this.edtNum.Size = new System.Drawing.Size(92, 22);
            this.edtNum.TabIndex = 6;
            this.edtNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtNum.Value = null;
            // 
            // edtInt
            // 
            this.edtInt.Location = new System.Drawing.Point(241, 2);
            this.edtInt.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtInt.Name = "edtInt";
            this.edtInt.Size = new System.Drawing.Size(114, 20);
            this.edtInt.TabIndex = 4;
            this.edtInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pSearchPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.FilterCombo);
            this.Controls.Add(this.ToggleCheck);
            this.Controls.Add(this.edtStr);
            this.Controls.Add(this.edtNum);
            this.Controls.Add(this.edtInt);
            this.Name = "pSearchPanel";
            this.Size = new System.Drawing.Size(462, 25);
            this.Load += new System.EventHandler(this.pSearchPanel_Load);
            this.Resize += new System.EventHandler(this.pSearchPanel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.edtInt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
