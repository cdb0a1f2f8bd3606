/*
 * Declares option enumerations that carry no behavior: bar line kinds, Datamatrix encodations and
 * symbol sizes, and PDF417 compaction modes and error-correction levels. In each of the four
 * public enums, Auto is the first member, so it is also the default value, 0.
 */
using System.Text;

namespace BarcodeTest
{
    /// <summary>
    /// Has no access modifier, so unlike the other enums here it is visible only inside this
    /// assembly.
    /// </summary>
    enum BarLineType
    {
        White,
        Black,
        BlackHalf,
        BlackLong
    }
}
namespace BarcodeTest
{
    public enum DatamatrixEncoding
    {
        Auto,
        Ascii,
        C40,
        Text,
        Base256,
        X12,
        Edifact
    }

    /// <summary>
    /// Members have implicit values, so their order fixes each size's integer; inserting or
    /// reordering members changes the value of every later size.
    /// </summary>
    public enum DatamatrixSymbolSize
    {
        Auto,
        Size10x10,
        Size12x12,
        Size8x18,
        Size14x14,
        Size8x32,
        Size16x16,
        Size12x26,
        Size18x18,
        Size20x20,
        Size12x36,
        Size22x22,
        Size16x36,
        Size24x24,
        Size26x26,
        Size16x48,
        Size32x32,
        Size36x36,
        Size40x40,
        Size44x44,
        Size48x48,
        Size52x52,
        Size64x64,
        Size72x72,
        Size80x80,
        Size88x88,
        Size96x96,
        Size104x104,
        Size120x120,
        Size132x132,
        Size144x144
    }
}
namespace BarcodeTest
{
    public enum PDF417CompactionMode
    {
        Auto,
        Text,
        Numeric,
        Binary
    }

    public enum PDF417ErrorCorrection
    {
        Auto,
        Level0,
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        Level6,
        Level7,
        Level8
    }
}
