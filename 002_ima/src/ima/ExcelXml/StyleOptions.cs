namespace ima.ExcelXml
{
    // The font, alignment, interior and border settings of a cell's style, each bound to its Styles.

    public interface IFontOptions
    {
    }

    public interface IAlignmentOptions
    {
    }

    public interface IInteriorOptions
    {
    }

    public interface IBorderOptions
    {
    }

    internal class FontOptionsBase : CellSettingsApplier, IFontOptions
    {
        internal FontOptionsBase(Styles styles) : base(styles)
        {
        }
    }

    internal class AlignmentOptionsBase : CellSettingsApplier, IAlignmentOptions
    {
        internal AlignmentOptionsBase(Styles styles) : base(styles)
        {
        }
    }

    internal class InteriorOptionsBase : CellSettingsApplier, IInteriorOptions
    {
        internal InteriorOptionsBase(Styles styles) : base(styles)
        {
        }
    }

    internal class BorderOptionsBase : CellSettingsApplier, IBorderOptions
    {
        internal BorderOptionsBase(Styles styles) : base(styles)
        {
        }
    }
}
