/*
 * Vertical alignment choices; None is first, so it is the default value.
 */
namespace ima.ExcelXml
{
    public enum VerticalAlignment
    {
        None,
        Top,
        Center,
        Bottom,
        Justify,
        Distributed
    };
}
