/*
 * Lists fill patterns by name only; members number from 0 in declaration order, so Solid is 0 and
 * reordering shifts every value.
 */
namespace ima.ExcelXml
{
    public enum Pattern
    {
        Solid,
        Gray25,
        Gray50,
        Gray75,
        Gray125,
        Gray0625,
        HorzStripe,
        VertStripe,
        ReverseDiagStripe,
        DiagStripe,
        DiagCross,
        ThickDiagCross,
        ThinHorzStripe,
        ThinVertStripe,
        ThinReverseDiagStripe,
        ThinDiagStripe,
        ThinHorzCross,
        ThinDiagCross
    };
}
