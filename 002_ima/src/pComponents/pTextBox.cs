using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace pComponents
{
    /// <summary>
    /// Text box that edits text, whole numbers or decimals (pType). Numbers accept only digits, a
    /// leading minus when pAllowNegative, and for decimals one separator; negative numbers show in
    /// pNegativeColor and pNegativeFont, read-only boxes in pReadOnlyColor and pReadOnlyFont.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(pTextBox), "Icons.pTextBox.bmp")]
    public class pTextBox : TextBox
    {
        private TEditType FType = TEditType.etText;
        private Color FColor = SystemColors.Window;
        private Color FNegativeColor = Color.Red;
        private Color FReadOnlyColor = Color.FromArgb(236, 233, 216);
        private Font FFont, FNegativeFont, FReadOnlyFont;
        private bool FNegative;
        private Color FForeColor;

        [Category("_Special")] public bool pAllowNegative { get; set; } = true;
        [Category("_Special")] public int pDecimalPlaces { get; set; } = pCommon.cv.DecimalPlaces;
        /// <summary>
        /// True formats decimals with pDecimalPlaces, false with the shared pCommon.cv.DecimalPlaces.
        /// </summary>
        [Category("_Special")] public bool UseLocalDecimalPlaces { get; set; }
        /// <summary>
        /// Decimals are formatted when the box is left.
        /// </summary>
        [Category("_Special")] public bool FormatValueOnExit { get; set; } = true;
        /// <summary>
        /// Value of an empty number box; NaN gives null.
        /// </summary>
        [Category("_Special")] public double DefaultValue { get; set; } = double.NaN;
        [Category("_Special")] public string pText1 { get; set; }
        [Category("_Special")] public string pText2 { get; set; }
        [Category("_Special")] public string pText3 { get; set; }
        [Category("_Special")] public int Int1 { get; set; }
        /// <summary>
        /// The caption label of the field, for messages that name it.
        /// </summary>
        [Category("_Special")] public pLabel pLabel { get; set; }

        [Category("_Special")]
        public TEditType pType
        {
            get { return FType; }
            set { FType = value; CheckNegative(); }
        }

        [Category("_Special")]
        public bool pReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        [Category("_Special")]
        public Color pColor
        {
            get { return FColor; }
            set { FColor = value; SetLook(); }
        }

        [Category("_Special")]
        public Color pReadOnlyColor
        {
            get { return FReadOnlyColor; }
            set { FReadOnlyColor = value; SetLook(); }
        }

        [Category("_Special")]
        public Color pNegativeColor
        {
            get { return FNegativeColor; }
            set { FNegativeColor = value; if (FNegative) ForeColor = value; }
        }

        [Category("_Special")]
        public Font pFont
        {
            get { return FFont; }
            set { FFont = value; SetLook(); }
        }

        [Category("_Special")]
        public Font pNegativeFont
        {
            get { return FNegativeFont; }
            set { FNegativeFont = value; SetLook(); }
        }

        [Category("_Special")]
        public Font pReadOnlyFont
        {
            get { return FReadOnlyFont; }
            set { FReadOnlyFont = value; SetLook(); }
        }

        private int Decimals
        {
            get { return UseLocalDecimalPlaces ? pDecimalPlaces : pCommon.cv.DecimalPlaces; }
        }

        /// <summary>
        /// The text for etText; for numbers an int or a double, or DefaultValue (null when NaN)
        /// when the box is empty or holds no number.
        /// </summary>
        [Browsable(false)]
        public object Value
        {
            get
            {
                if (FType == TEditType.etText) return Text;
                double d;
                if (!double.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    return double.IsNaN(DefaultValue) ? null : (object)DefaultValue;
                if (FType == TEditType.etInteger) return (int)d;
                return d;
            }
            set
            {
                if (value == null || value == DBNull.Value) Text = "";
                else if (FType == TEditType.etText || value is string) Text = value.ToString();
                else if (FType == TEditType.etInteger) Text = Convert.ToInt64(value).ToString();
                else Text = Convert.ToDouble(value).ToString("N" + Decimals);
            }
        }

        private void SetLook()
        {
            BackColor = ReadOnly ? FReadOnlyColor : FColor;
            Font f = ReadOnly ? FReadOnlyFont : FNegative ? FNegativeFont : FFont;
            if (f != null) Font = f;
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            SetLook();
            base.OnReadOnlyChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            CheckNegative();
            base.OnTextChanged(e);
        }

        private void CheckNegative()
        {
            bool negative = FType != TEditType.etText && Text.TrimStart().StartsWith("-");
            if (negative != FNegative)
            {
                FNegative = negative;
                if (negative)
                {
                    FForeColor = ForeColor;
                    ForeColor = FNegativeColor;
                }
                else ForeColor = FForeColor;
                SetLook();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (FType != TEditType.etText && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                bool minus = e.KeyChar == '-' && pAllowNegative && SelectionStart == 0 && !Text.Contains("-");
                if (FType == TEditType.etFloat && (e.KeyChar == '.' || e.KeyChar == ',') && !Text.Contains(sep))
                {
                    SelectedText = sep;
                    e.Handled = true;
                }
                else if (!minus) e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (FormatValueOnExit && FType == TEditType.etFloat && Value is double) Value = Value;
            base.OnLeave(e);
        }
    
        /// <summary>Kept for the designer (a label's GDI+ text rendering); a text box draws its text itself.</summary>
        [Browsable(false)] public bool UseCompatibleTextRendering { get; set; }
    }
}
