/*
 * Routes style reads and writes either to cells or to a workbook's shared XmlStyle table.
 * CellSettingsApplier first calls GetWorkbook. With no workbook, reads go to the owner cell and
 * writes go to each cell through ApplyCellAction. With a workbook, reads look up the XmlStyle for
 * StyleID, and writes build a new XmlStyle, change it and store the ID that AddXmlStyle returns.
 * Styles is the abstract base that holds StyleID and the font, alignment, interior and border
 * option objects, which all point back to it as owner; subclasses supply GetOwnerCell and
 * ApplyCellAction.
 */
using System;

namespace ima.ExcelXml
{
    public abstract class CellSettingsApplier
    {
        #region Tagok
        /// <summary>
        /// The Styles whose StyleID and cells receive changes; Styles sets it to itself in its
        /// constructor.
        /// </summary>
        internal Styles OwnerStyles;
        #endregion
        #region Konstruktorok, destruktorok
        internal CellSettingsApplier()
        { }
        
        internal CellSettingsApplier(Styles styles)
        {
            // A null Styles is rejected at once, so this constructor never leaves OwnerStyles
            // null.
            if (styles == null)
                throw new ArgumentNullException("Nem adtál meg érvényes Styles objektumot, akihez a Font-ot, Alignment-et és Border-t hozzá szeretnéd rendelni.");

            OwnerStyles = styles;
        }
        #endregion
        #region Metódusok
        internal virtual ExcelXmlWorkbook GetWorkbook()
        {
            return OwnerStyles.GetWorkbook();
        }

        /// <summary>
        /// With no workbook, the value is read from the single owner cell; with one, it comes from
        /// the workbook's XmlStyle for StyleID. The caller unboxes the returned object.
        /// </summary>
        internal object ReadStyleValue(StyleFunc stylehandler)
        {
            if (GetWorkbook() == null)
            {
                return stylehandler(OwnerStyles.GetOwnerCell());
            }
            else
            {
                XmlStyle style = GetWorkbook().GetXmlStyleFromID(OwnerStyles.StyleID);
                return stylehandler(style);
            }
        }

        /// <summary>
        /// With no workbook, the handler runs on every cell that ApplyCellAction visits, and its
        /// result is discarded. With one, a new XmlStyle built from the current style receives the
        /// change, and StyleID is replaced by the ID that AddXmlStyle returns.
        /// </summary>
        internal void ApplyStyleChange(StyleFunc stylehandler)
        {
            if (GetWorkbook() == null)
            {
                OwnerStyles.ApplyCellAction(
                                                                delegate(Cell c)
                                                                {
                                                                    object result = stylehandler(c);
                                                                });
            }
            else
            {
                XmlStyle xmlstyle = new XmlStyle(GetWorkbook().GetXmlStyleFromID(OwnerStyles.StyleID));
                object result = stylehandler(xmlstyle);
                OwnerStyles.StyleID = GetWorkbook().AddXmlStyle(xmlstyle);
            }
        }
        #endregion

        #region StyleFunc delegate
        /// <summary>
        /// Returns object so that one handler form serves both reads, which return the value, and
        /// writes, which return the assigned value.
        /// </summary>
        internal delegate object StyleFunc(IStyle styles);
        #endregion
    }
    /// <summary>
    /// Ez a class a cellák dizájnjait reprezentálja. A Cell class egy belőle származó protected propert-n keresztül éri el a példányt (Styles). Ez publikusan az IStyles interface-szel van kiajánlva.
    /// A létrehozott példányt több örökítés után készül cellák továbbadhatják a styles property megfelelő settereivel.
    /// </summary>
    public abstract class Styles : CellSettingsApplier, IStyle
    {
        private FontOptionsBase _Font;
        private AlignmentOptionsBase _Alignment;
        private InteriorOptionsBase _Interior;
        private string _StyleID;
        private BorderOptionsBase _Border;

        internal abstract Cell GetOwnerCell();
 
        internal string StyleID
        {
            get { return _StyleID; }
            set { _StyleID = value; }
        }

        internal abstract void ApplyCellAction(CellStyleAction stylehandler);

        /// <summary>
        /// An empty StyleID, as the constructor sets it, marks the default style.
        /// </summary>
        internal bool IsDefaultStyleId()
        {
            return (StyleID == "");
        }

        #region IStyle Members

        /// <summary>
        /// Each option object is given this Styles as its owner. OwnerStyles is set to this at the
        /// end because the parameterless base constructor leaves it null.
        /// </summary>
        internal Styles()
        {
            StyleID = "";
            _Font = new FontOptionsBase(this);
            _Alignment = new AlignmentOptionsBase(this);
            _Interior = new InteriorOptionsBase(this);
            _Border = new BorderOptionsBase(this);
            OwnerStyles = this;
        }

        public IFontOptions Font
        {
            get
            {
                return _Font;
            }
            set
            {
                // Casts to the concrete FontOptionsBase, so assigning another IFontOptions
                // implementation throws InvalidCastException; the Alignment, Interior and Border
                // setters do the same.
                _Font = (FontOptionsBase)value;
            }
        }

        public IAlignmentOptions Alignment
        {
            get
            {
                return _Alignment;
            }
            set
            {
                _Alignment = (AlignmentOptionsBase)value;
            }
        }

        public IInteriorOptions Interior
        {
            get { return _Interior; }
            set { _Interior = (InteriorOptionsBase)value; }
        }

        public IBorderOptions Border
        {
            get
            {
                return _Border;
            }
            set
            {
                _Border = (BorderOptionsBase)value;
            }
        }

        public DisplayFormatType DisplayFormat
        {
            get
            {
                // Unboxes the object returned by ReadStyleValue; the setter's delegate returns the
                // assigned value to fit the same signature.
                return (DisplayFormatType)ReadStyleValue(delegate(IStyle s) { return s.DisplayFormat; });
            }
            set
            {
                ApplyStyleChange(delegate(IStyle s) { return s.DisplayFormat = value; });
            }
        }

        public string CustomFormatString
        {
            get
            {
                return (string)ReadStyleValue(delegate(IStyle s) { return s.CustomFormatString; });
            }
            set
            {
                ApplyStyleChange(delegate(IStyle s) { return s.CustomFormatString = value; });
            }
        }

        public XmlStyle Style
        {
            get
            {
                // Without its own workbook, the lookup goes through the owner cell's workbook, so
                // GetOwnerCell must return a cell that has one.
                if (GetWorkbook() == null)
                {
                    return GetOwnerCell().GetWorkbook().GetXmlStyleFromID(StyleID);
                }
                else
                    return GetWorkbook().GetXmlStyleFromID(StyleID);
            }
            set
            {
                // Null throws ArgumentNullException. With no workbook, each cell's own Style is
                // set; otherwise the style is added to the workbook and its ID is stored.
                if (value != null)
                {
                    if (GetWorkbook() == null)
                    {
                        ApplyCellAction(
                                                                    delegate(Cell c)
                                                                    {
                                                                        c.Style = value;
                                                                    });
                    }
                    else
                    {
                        StyleID = GetWorkbook().AddXmlStyle(value);
                    }
                }

                else
                    throw new ArgumentNullException("Az értékadás nem valósítható meg, mivel a megadott XmlStyle objektum null.");
            }
        }


        #endregion
        #region CellStyleAction delegate
        internal delegate void CellStyleAction(Cell cell);
        #endregion
    }
}
